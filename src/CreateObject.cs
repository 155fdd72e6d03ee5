/*
 * Spawns all eight obj prefabs in one call at fixed points with no rotation. The first six share x
 * -0.2 at heights 1.5 or 1.2, and the last two sit further along x.
 */
using UnityEngine;

public class CreateObject : MonoBehaviour
{
    public GameObject[] obj = new GameObject[8];

    public void CreateObjectFunction()
    {
        Instantiate(obj[0], new Vector3(-0.2f, 1.5f, 0.0f), Quaternion.Euler(0, 0, 0));
        Instantiate(obj[1], new Vector3(-0.2f, 1.5f, 0.0f), Quaternion.Euler(0, 0, 0));
        Instantiate(obj[2], new Vector3(-0.2f, 1.2f, 0.0f), Quaternion.Euler(0, 0, 0));
        Instantiate(obj[3], new Vector3(-0.2f, 1.2f, 0.0f), Quaternion.Euler(0, 0, 0));
        Instantiate(obj[4], new Vector3(-0.2f, 1.5f, 0.0f), Quaternion.Euler(0, 0, 0));
        Instantiate(obj[5], new Vector3(-0.2f, 1.5f, 0.0f), Quaternion.Euler(0, 0, 0));
        Instantiate(obj[6], new Vector3(1.2f, 1.55f, 0.0f), Quaternion.Euler(0, 0, 0));
        Instantiate(obj[7], new Vector3(0.5f, 1.5f, 0.0f), Quaternion.Euler(0, 0, 0));
    }
}
