/*
 * From Start, places a copy of Borular every time seconds at x = 1 with a random y in [-height,
 * height], stopping once the bird's isDead flag is set.
 */
using System.Collections;
using UnityEngine;

public class PipeSpawner : MonoBehaviour {
   
    public Bounce BirdScript;
    public GameObject Borular;
    public float height;
    public float time;

    private void Start() {
        StartCoroutine(SpawnObject(time));
    }

    public IEnumerator SpawnObject(float time) {
        // The flag is read only after each wait, and a zero time scale keeps WaitForSeconds from
        // finishing.
        while (!BirdScript.isDead) {
            Instantiate(Borular, new Vector3(1, Random.Range(-height, height), 0), Quaternion.identity);
            yield return new WaitForSeconds(time);
        }
    }
}
