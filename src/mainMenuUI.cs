using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The main menu's UI, on the object named UIManager: LevelLoad writes the top five into highscoreText.
/// </summary>
public class mainMenuUI : MonoBehaviour
{
    public Text[] highscoreText;
}
