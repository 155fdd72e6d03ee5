/*
 * Destroys the whole GameObject this component is on, at frame end.
 */
using UnityEngine;

public class Destraction : MonoBehaviour
{
    public void Destroyy()
    {
        Destroy(gameObject);
    }
}
