/*
 * Adds a public GameObject field to the partial Button class.
 */
using UnityEngine;

public partial class Button
{
    public GameObject button;
}
