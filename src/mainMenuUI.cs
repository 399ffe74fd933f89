using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The main menu's UI, on the object named UIManager: LevelLoad writes the top five into highscoreText,
/// and the player's name is entered here.
/// </summary>
public class mainMenuUI : MonoBehaviour
{
    public Text[] highscoreText;
    public InputField nameInput;

    /// <summary>
    /// The name entry's button. CollisionDetection.ScoreNumber uploads the score under playerName
    /// only when CanSendData is 1.
    /// </summary>
    public void SaveName()
    {
        PlayerPrefs.SetString("playerName", nameInput.text);
        PlayerPrefs.SetInt("CanSendData", 1);
    }
}
