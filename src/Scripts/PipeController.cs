/*
 * Moves its object left at speed units per second using deltaTime, and destroys it once x reaches
 * destroyX.
 */
using UnityEngine;

public class PipeController : MonoBehaviour {
    public float speed = 2;
    public float destroyX = -10;

    private void Update() {
        transform.Translate(Vector3.left * speed * Time.deltaTime);

        if (transform.position.x <= destroyX) {
            Destroy(gameObject);
        }
    }
}
