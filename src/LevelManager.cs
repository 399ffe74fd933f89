/*
 * Tracks how many levels are unlocked in the PlayerPrefs key levelNo and shows it on the butons
 * array. Awake disables every button, Start enables button 0 plus the first levelNo buttons,
 * LevelAc raises the saved value by one, and sifirla resets it to 1. Scene loads are gated on a
 * positive mainCan, and level choices go to the persistent LevelLoad object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelManager : MonoBehaviour
{
    public Button[] butons;

    private int level;
    private int levelNumber;

    private GameObject LevelLoad;

	private void Awake()
	{
        level = PlayerPrefs.GetInt("levelNo");

            for (int i = 0; i < butons.Length; i++)
            {

                butons[i].interactable = false;

            }

    }

    void Start()
    {

        Debug.Log("Start called.");
        
        butons[0].interactable = true ;

        // With levelNo 3, buttons 0, 1 and 2 become interactable. A missing key reads as 0,
        // leaving only button 0 enabled.
        for (int i = 0; i < PlayerPrefs.GetInt("levelNo"); i++)
        {
            
            butons[i].interactable = true;
            
        }

        LevelLoad = GameObject.Find("LevelLoad");

    }

    public void LevelAc()
    {
        Debug.Log(PlayerPrefs.GetInt("levelNo"));
        // Increments the value read in Awake, up to the number of buttons. For example, levelNo 3
        // becomes 4, and buttons 1 to 3 are enabled here.
        if (level < butons.Length) level++;
        PlayerPrefs.SetInt("levelNo", level);

        for (int i = 1; i < PlayerPrefs.GetInt("levelNo") ; i++)
        {
            butons[i].interactable = true;
        }
      
    }

    public  void sifirla()
    {
        level = 1;
        PlayerPrefs.SetInt("levelNo", 1);

        for (int i = 1; i < butons.Length; i++)
        {

            butons[i].interactable = false;

        }
    }

    public void BacktoMainMenu()
    {
        SceneManager.LoadScene(1);
    }


    public void NextLevel(int sceneNumber)
    {

        if(PlayerPrefs.GetInt("mainCan") > 0)
        {
         SceneManager.LoadScene(sceneNumber);
        PlayerPrefs.SetInt("LootDevam", 0);
        }

    }

    public void sadeceIlkLevel()
    {
        Debug.Log(PlayerPrefs.GetFloat("isNew"));
        // isNew is saved as a float, and a missing key reads as 0. The first call therefore loads
        // scene 2 and marks it; later calls load scene 4 and apply level 1 settings.
        if(PlayerPrefs.GetFloat("isNew") == 0)
        {
            Debug.Log("içerdfe");
            SceneManager.LoadScene(2);
            PlayerPrefs.SetFloat("isNew", 1);
        }

        else
        {

            SceneManager.LoadScene(4);
            GameObject.Find("LevelLoad").GetComponent<LevelLoad>().Level1Load(1);

        }
        
    }

    public void LevelYukle(int index)
    {

        LevelLoad.GetComponent<LevelLoad>().Level1Load(index);


        // sürüklenip ins level empty index numarası Inspectorda yazılmalı

    }
}
