/*
 * Lets the player push a 2D body upward with a left click. Passing the trigger named Score_area
 * adds a point through the game manager. Hitting an object tagged Dead_Area freezes time, shows
 * the death screen and sets the flag that the pipe spawner polls.
 */
using UnityEngine;

public class Bounce : MonoBehaviour {
    public float velocity = 2.2f;

    public bool isDead = false;

    public Rigidbody2D rb2d;

    private void Start() {
        Time.timeScale = 1;
    }

    private void Update() {
        if (Input.GetMouseButtonDown(0)) {
            // The velocity is replaced rather than added to, so every click gives the same upward
            // speed whatever the fall speed.
            rb2d.velocity = Vector2.up * velocity;
        }
    }    
    public Game_Manager manager_game;


    

    public GameObject Death_Screen;

    private void OnTriggerEnter2D(Collider2D collision) {
        if(collision.gameObject.name == "Score_area") {
            manager_game.Update_Score();
        }        
    }    
    
    private void OnCollisionEnter2D(Collision2D collision){
        if (collision.gameObject.tag == "Dead_Area")
        {
            isDead = true;
            // A time scale of zero keeps until it is changed, even across scene reloads, which is
            // why Start sets it back to 1.
            Time.timeScale = 0;
            Death_Screen.SetActive(true);
        }
    }


    
}
