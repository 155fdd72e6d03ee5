/*
 * Moves the object each frame until it leaves a set box, then halts it.
 */
using UnityEngine;

public partial class MoveShards : MonoBehaviour
{
    public float speed = 0.7f;

    public void Update()
    {
        float posX = transform.position.x;
        float posZ = transform.position.z;
        float posY = transform.position.y;
        // Halts when x < -0.2, |z| > 3, y is outside 0.5 to 3.5, or y > 2.5 with |z| > 2.3.
        if (posX < -0.2f || posZ > 3 || posZ < -3 || posY > 3.5 || ((posY > 2.5)&&(posZ > 2.3f)) || ((posY > 2.5) && (posZ < -2.3f)) || posY < 0.5)
        {
            speed = 0;
        }
        transform.Translate(new Vector3(x, y, z) * speed * Time.deltaTime);
    }
}
