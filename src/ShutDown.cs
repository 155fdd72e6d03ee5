/*
 * Requests a quit every frame while enabled, though the Editor ignores Application.Quit.
 */
using UnityEngine;

public class ShutDown : MonoBehaviour 
{
    public void Update()
    {
        Application.Quit();
    }
}
