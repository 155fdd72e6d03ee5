/*
 * Holds the lamp's Light, which Program.Build also keeps for reporting.
 */
using UnityEngine;

public partial class EnableLight
{
    public Light _mainLight;
}
