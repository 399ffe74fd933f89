using UnityEngine;

/// <summary>
/// The chicken's health and its end panels. Both ends pause play, so nothing after them counts.
/// </summary>
public class PlayerHealth : MonoBehaviour
{
    public float currentHealth = 100f;
    public GameObject gameOverScreen;
    public GameObject failedGo;
    public GameObject levelCompleteScreen;

    public void endLevel()
    {
        levelCompleteScreen.SetActive(true);
        Time.timeScale = 0f;
    }

    // The caller shows the game-over and failed panels.
    public void GameOverScreen()
    {
        Time.timeScale = 0f;
    }
}
