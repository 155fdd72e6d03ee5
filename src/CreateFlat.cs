/*
 * Seven public methods each spawn one prefab from flat at a fixed world point with no rotation and
 * discard the returned instance. Indexes 0 through 6 follow the methods in declaration order, and
 * only the height changes, from 1 to 1.5.
 */
using UnityEngine;

public class CreateFlat : MonoBehaviour
{
    /// <summary>
    /// The Inspector's serialized array replaces this inline size of 7, so a shorter array makes
    /// the later methods throw IndexOutOfRangeException.
    /// </summary>
    public GameObject[] flat = new GameObject[7];

    public void CreateEducationFunction()
    {
        GameObject train = Instantiate(flat[0], new Vector3(0.12f, 1.5f, 0.2f), Quaternion.Euler(0, 0, 0));
    }
    public void CreateAboughtMEFunction()
    {
        GameObject train = Instantiate(flat[1], new Vector3(0.12f, 1.3f, 0.2f), Quaternion.Euler(0, 0, 0));
    }
    public void CreateWExpFunction()
    {
        GameObject train = Instantiate(flat[2], new Vector3(0.12f, 1.45f, 0.2f), Quaternion.Euler(0, 0, 0));
    }
    public void CreateLenguagesFunction()
    {
        GameObject train = Instantiate(flat[3], new Vector3(0.12f, 1.5f, 0.2f), Quaternion.Euler(0, 0, 0));
    }
    public void CreatePDateFunction()
    {
        GameObject train = Instantiate(flat[4], new Vector3(0.12f, 1.4f, 0.2f), Quaternion.Euler(0, 0, 0));
    }
    public void CreateSertificationFunction()
    {
        GameObject train = Instantiate(flat[5], new Vector3(0.12f, 1.45f, 0.2f), Quaternion.Euler(0, 0, 0));
    }
    public void CreateSkillsFunction()
    {
        GameObject train = Instantiate(flat[6], new Vector3(0.12f, 1f, 0.2f), Quaternion.Euler(0, 0, 0));
    }
}
