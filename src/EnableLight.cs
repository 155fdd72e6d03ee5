/*
 * Toggles _mainLight on or off each time Space is released.
 */
using UnityEngine;

public partial class EnableLight : MonoBehaviour
{
    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Space))
        {
            _mainLight.enabled = !_mainLight.enabled;
        }
    }
}
