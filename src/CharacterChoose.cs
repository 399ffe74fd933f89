/*
 * Runs a character picker. Start spawns the characters prefabs in a row 5 units apart, then
 * parents every Player-tagged object under parent so the row slides as one. The arrow keys shift
 * nextPos by 5 and restart a coroutine that moves parent toward it, and the chosen index is
 * nextPos.x / -5. SelectCharacter saves that index under "hero".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CharacterChoose : MonoBehaviour
{
    public Button select;
    bool heroMove;
    public GameObject[] characters;
    GameObject[] heros;
    public GameObject parent;
    public int heroNumber;
    GameObject insta;
    Vector3 mesafe;
    Vector3 point;
    Vector3 nextPos;
    // Start is called before the first frame update

     void Start()
    {
        select.interactable = false;
       
         mesafe = new Vector3(5, 0, 0);
         point = new Vector3(-5, 0, 0);
        heroNumber = PlayerPrefs.GetInt("hero");

        Debug.Log(characters.Length);
        for (int i = 0; i < characters.Length; i++)
        {
            // point starts at -5 and gains mesafe before each spawn, so the characters land at x =
            // 0, 5, 10 and so on.
            point = point + mesafe;
            Instantiate(characters[i], point, Quaternion.identity);
            if (i == characters.Length-1)
            {
                setParent();
            }
          
        }
    }
    // Update is called once per frame
    void Update()
    {
        // The float % 5 test passes only when parent rests exactly on a stop, which MoveTowards
        // reaches on arrival; the button also stays off while the target index is already the
        // saved hero.
        if (parent.transform.position.x % 5 == 0 && nextPos.x / -5 != PlayerPrefs.GetInt("hero"))
        {
            select.interactable = true;
        }
        else
        {
            select.interactable = false;

        }
        if (Input.GetKeyDown(KeyCode.LeftArrow) && nextPos.x != 0)
        {
            nextPos = nextPos + Vector3.right * 5;
            // Stopping first keeps only one of the endless move coroutines running; both
            // coroutines move parent the same way.
            StopAllCoroutines();
            StartCoroutine("sagaGit");
           
        }
        if (Input.GetKeyDown(KeyCode.RightArrow) && nextPos.x/-5 != heros.Length - 1)
        {
            nextPos = nextPos - Vector3.right * 5;
            StopAllCoroutines();
            StartCoroutine("solaGit");
        } 
    }
    public void SelectCharacter()
    {
        // Example: two right presses leave nextPos.x at -10, so index 2 is stored.
        PlayerPrefs.SetInt("hero", Mathf.RoundToInt(nextPos.x / -5));
        Debug.Log(PlayerPrefs.GetInt("hero"));
    }
    void setParent()
    {
        heros = GameObject.FindGameObjectsWithTag("Player");
        for (int i = 0; i < heros.Length; i++)
        {
            heros[i].transform.parent = parent.transform;
        }
    }
  IEnumerator sagaGit()
    {
        while (true)
        {
           
            parent.transform.position = Vector3.MoveTowards(parent.transform.position, nextPos, Time.deltaTime * 10);
            yield return null;

        }
        
    }
    IEnumerator solaGit()
    {
        while (true)
        {
          
            parent.transform.position = Vector3.MoveTowards(parent.transform.position, nextPos, Time.deltaTime * 10);
            yield return null;

        }
        
    }
    public void NextScene(int scene)
    {
        SceneManager.LoadScene(scene);
    }
    
}
