/*
 * Each frame adds sin(2 × time) × 0.0125 to the height, so the object bobs with period π seconds.
 */
using UnityEngine;

public class bouncy : MonoBehaviour
{
    private float frequency = 2.0f;
    private float magnitude = 0.0125f;

    void Update() {
        transform.position = new Vector3(transform.position.x, transform.position.y + Mathf.Sin(Time.time * frequency) * magnitude, transform.position.z);
    }
        
}
