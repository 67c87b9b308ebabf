/*
 * Keeps the score and copies it into a UI Text on every change. Bounce calls Update_Score at each
 * scoring trigger, and RestartGame reloads the scene at build index 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Game_Manager : MonoBehaviour {
    public int score;

    public Text Score_text;

    private void Start() {
        score = 0;

        Score_text.text = score.ToString();
    }

    private void Update() {
        
    }

    public void Update_Score()
    {
        score = score + 1;
        Score_text.text = score.ToString();
    }

    public void RestartGame()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(0);
    }
}
