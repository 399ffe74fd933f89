/*
 * Runs the player's side of the game loop. Start copies spawn and win tuning from the LevelLoad
 * object, so that object must exist in the scene. Each landing on a Platform calls SpawnerLow,
 * which rolls randomSayi and places three new tiles and maybe a saw, and then SpawnLoot, which
 * reads the same rolls to maybe place one worm, so that order matters. Worm triggers change
 * lootNumber and PlayerHealth.currentHealth and, at finalLootNumber, end and score the level.
 * Hitting a saw or the UFO spends one "mainCan" life and opens the fail UI two seconds later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CollisionDetection : MonoBehaviour
{
    public AudioClip solucanEat;
    
    public AudioClip ziplaSes;
    public AudioClip platformDownSes;
    public AudioClip failSes;
    public AudioClip succesSes;

    /// <summary>
    /// Percent chance, tested against a 0-99 roll, that a landing spawns a saw.
    /// </summary>
    public int testereValue;
    /// <summary>
    /// Tile rolls (0-99) below this give a plain platform, rolls from here up to mangalBaslangıc
    /// give a mangal, and rolls from mangalBaslangıc upward give a fireMangal.
    /// </summary>
    public int platBaslangıc;
    public int mangalBaslangıc;
    public int fMangalBaslangıc;
    /// <summary>
    /// A worm spawns only when the lane roll's last two digits are at most this, so 30 allows 31 of
    /// the 100 values.
    /// </summary>
    public int lootChance;
    /// <summary>
    /// Worms eaten this level; reaching finalLootNumber wins.
    /// </summary>
    public int lootNumber;
    public int finalLootNumber;
    /// <summary>
    /// Level number saved to "levelNo" on a win, but only if it is higher than the stored one.
    /// </summary>
    public int nextLevelValue;

    /// <summary>
    /// Inclusive upper bounds on a 0-999 roll that pick the worm type in SpawnLoot; they need to
    /// ascend in the order normal, siyah, yesil, mavi, and rolls above maviSolucYuzde give a pembe
    /// worm.
    /// </summary>
    public int normalSolucYuzde;
    public int siyahSolucanYuzde;
    public int yesilSolucYuzde;
    public int yesilSolucYuzdee;
    public int maviSolucYuzde;
    public int jumpCounter;
    public int scoreInt;

    public Text ScoreTextNumber;
    public Text lootNumberText;

    private GameObject LevelLoadFirst;
    public GameManager gm;
    PlayerHealth pHealth;

    public bool isGround;

    public GameObject hand;
    public GameObject fireMangal;
    public GameObject platform;
    public GameObject mangal;
    public GameObject loot;
    public GameObject destere;
    public GameObject siyahSolucan;
    public GameObject yesilSolucan;
    public GameObject maviSolucan;
    public GameObject pembeSolucan;

    /// <summary>
    /// Six rolls made by SpawnerLow on each landing and read afterwards by SpawnLoot.
    /// </summary>
    public int[] randomSayi;
    GameObject[] secimObject;
    public Animator anim;
    public ParticleSystem smoke;
    public ParticleSystem stars;
    public ParticleSystem hearts;

    Collider pCollider;
    Transform tr;
    Rigidbody rb;
    AudioSource audioS;

    public AudioClip[] clips;
    void Start()
    {
        // GameObject.Find returns null when no object named LevelLoad exists, and every
        // GetComponent call below would then throw.
        LevelLoadFirst = GameObject.Find("LevelLoad");
        testereValue = LevelLoadFirst.GetComponent<LevelLoad>().testereValue;
        platBaslangıc = LevelLoadFirst.GetComponent<LevelLoad>().platBaslangıc;
        mangalBaslangıc = LevelLoadFirst.GetComponent<LevelLoad>().mangalBaslangıc;
        lootChance = LevelLoadFirst.GetComponent<LevelLoad>().lootChance;
       
        finalLootNumber = LevelLoadFirst.GetComponent<LevelLoad>().finalLootNumber;
        nextLevelValue = LevelLoadFirst.GetComponent<LevelLoad>().nextLevelValue;
        normalSolucYuzde = LevelLoadFirst.GetComponent<LevelLoad>().normalSolucYuzde;
        siyahSolucanYuzde = LevelLoadFirst.GetComponent<LevelLoad>().siyahSolucanYuzde;
        yesilSolucYuzde = LevelLoadFirst.GetComponent<LevelLoad>().yesilSolucYuzde;
        maviSolucYuzde = LevelLoadFirst.GetComponent<LevelLoad>().maviSolucYuzde;
        finalLootNumber = LevelLoadFirst.GetComponent<LevelLoad>().finalLootNumber;

        


        // When "LootDevam" is 1, the count carried in LevelLoad.lootNumberGoo is restored;
        // otherwise lootNumber keeps its serialized value.
        if (PlayerPrefs.GetInt("LootDevam") == 1)
        {
            lootNumber = LevelLoadFirst.GetComponent<LevelLoad>().lootNumberGoo;
            Debug.Log("İlk Acilis ;" + LevelLoadFirst.GetComponent<LevelLoad>().lootNumberGoo);
            lootNumberText.text = lootNumber.ToString();
        }

        // On level 1 the UFO is removed and the hand object is shown.
        if (GameObject.Find("LevelLoad").GetComponent<LevelLoad>().lvlNumara == 1)
        {
            Destroy(GameObject.FindWithTag("UFO"));
            hand.SetActive(true);
        }

        // Six slots, matching the indices 0 to 5 that SpawnerLow writes.
        randomSayi = new int[6];
        tr = GetComponent<Transform>();
        rb = GetComponent<Rigidbody>();
        pCollider = GetComponent<Collider>();
        audioS = GetComponent<AudioSource>();

        pHealth = GetComponent<PlayerHealth>();

        // These loads replace any clips set in the Inspector; a name with no matching asset under
        // Resources yields null.
        solucanEat= Resources.Load<AudioClip>("solucan");
        ziplaSes = Resources.Load<AudioClip>("jump_03");
        platformDownSes = Resources.Load<AudioClip>("ground");
        failSes = Resources.Load<AudioClip>("fail");
        succesSes = Resources.Load<AudioClip>("succes");
    }

    private void Update()
    {

    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Platform")
        {
            jumpCounter++;
            isGround = true;
            // SpawnerLow must run before SpawnLoot, because it fills the randomSayi rolls that
            // SpawnLoot reads.
            SpawnerLow();
            SpawnLoot();
            anim.SetBool("isFly", false);
            smoke.Play();
            audioS.PlayOneShot(platformDownSes, 0.7f);

            // On level 1 the first landing forces lootChance to 100, but SpawnLoot has already run
            // for that landing, so the guaranteed chance starts with the second one; at 100 every
            // lane roll passes, since randomSayi[3] % 100 is at most 99.
            if (GameObject.Find("LevelLoad").GetComponent<LevelLoad>().lvlNumara == 1)
            {
                if (jumpCounter == 1)
                {
                    lootChance = 100;
                }

            }

            



        }

        // A saw hit frees all rigidbody constraints, spins the player and pops it upward, and
        // disables its collider so it drops through everything. One life is taken from "mainCan",
        // and FailUI opens the fail screen two seconds later.
        if (col.gameObject.tag == "Destere")
        {
            rb.constraints = RigidbodyConstraints.None;
            rb.AddTorque(Vector3.left * 100.0f, ForceMode.Impulse);
            rb.AddForce(Vector3.up * 5f, ForceMode.Impulse);
            pCollider.enabled = false;
            audioS.PlayOneShot(failSes, 0.7f);

            int anaCan = PlayerPrefs.GetInt("mainCan");
            anaCan--;
            PlayerPrefs.SetInt("mainCan", anaCan);
            stars.Play();
            StartCoroutine(FailUI());
        }
    }

    void OnCollisionExit(Collision col)
    {
        // Leaving a platform counts as a jump, so isGround clears and the fly animation and jump
        // sound start.
        if (col.gameObject.tag == "Platform")
        {
            isGround = false;
            anim.SetBool("isFly", true);

            audioS.PlayOneShot(ziplaSes, 0.7f);
        }
    }

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Loot")
        {
            audioS.PlayOneShot(solucanEat, 0.7f);
            Destroy(col.gameObject);
            lootNumber++;
            lootNumberText.text = lootNumber.ToString();
            hearts.Play();
            // The conditional both adds and assigns: 85 health becomes 95, while 92 snaps to 100
            // instead of 102.
            pHealth.currentHealth = (pHealth.currentHealth >= 90f) ? 100 : pHealth.currentHealth += 10f;

            if (lootNumber >= finalLootNumber)
            {

                // levelNo is only ever raised, so replaying an earlier level keeps the later
                // levels unlocked.
                if (PlayerPrefs.GetInt("levelNo") < nextLevelValue)
                {
                    PlayerPrefs.SetInt("levelNo", nextLevelValue);
                }


                // endLevel is called on the PlayerHealth of the object found by the Player tag,
                // not on the cached pHealth.
                GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerHealth>().endLevel();
                audioS.PlayOneShot(succesSes, 0.7f);
                ScoreNumber();

            }
        }

        // The UFO costs a life like a saw does but leaves physics and the collider untouched;
        // gm.isKidnapped is set before FailUI starts.
        if (col.gameObject.tag == "UFO")
        {
            gm.isKidnapped = true;
            StartCoroutine(FailUI());
            audioS.PlayOneShot(failSes, 0.7f);
            int anaCan = PlayerPrefs.GetInt("mainCan");
            anaCan--;
            PlayerPrefs.SetInt("mainCan", anaCan);
        }
        // Green worm: 10 damage and no loot gain, so the text is refreshed with an unchanged
        // count.
        if (col.gameObject.tag == "YesilSolucan")
        {
            audioS.PlayOneShot(solucanEat, 0.7f);
            Destroy(col.gameObject);
            pHealth.currentHealth -= 10f;
            lootNumberText.text = lootNumber.ToString();

      
        }
        if (col.gameObject.tag == "SiyahSolucan")
        {
            audioS.PlayOneShot(solucanEat, 0.7f);
            Destroy(col.gameObject);
            // Black worm counts double: with finalLootNumber 10, eating one at 9 gives 11, which
            // passes the win check below because it uses >=.
            lootNumber = lootNumber + 2;
            lootNumberText.text = lootNumber.ToString();
            hearts.Play();
            // Heals 15 capped at 100; from 85 or more it snaps to 100.
            pHealth.currentHealth = (pHealth.currentHealth >= 85f) ? 100 : pHealth.currentHealth += 15f;

            if (lootNumber >= finalLootNumber)
            {


                if (PlayerPrefs.GetInt("levelNo") < nextLevelValue)
                {
                    PlayerPrefs.SetInt("levelNo", nextLevelValue);
                }



                GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerHealth>().endLevel();
                audioS.PlayOneShot(succesSes, 0.7f);
                ScoreNumber();

            }
        }
        // Blue worm: one loot with no healing, then the same win check.
        if (col.gameObject.tag == "MaviSolucan")
        {
            audioS.PlayOneShot(solucanEat, 0.7f);
            Destroy(col.gameObject);
           
            lootNumber++;
            lootNumberText.text = lootNumber.ToString();

            if (lootNumber >= finalLootNumber)
            {


                if (PlayerPrefs.GetInt("levelNo") < nextLevelValue)
                {
                    PlayerPrefs.SetInt("levelNo", nextLevelValue);
                }



                GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerHealth>().endLevel();
                audioS.PlayOneShot(succesSes, 0.7f);
                ScoreNumber();

            }
        }
        // Pink worm only heals and adds no loot, so it never triggers a win.
        if (col.gameObject.tag == "PembeSolucan")
        {
            audioS.PlayOneShot(solucanEat, 0.7f);
            Destroy(col.gameObject);
          
            hearts.Play();
            // Heals 20, capped at 100: 75 becomes 95, and 80 or more snaps to 100.
            pHealth.currentHealth = (pHealth.currentHealth >= 80f) ? 100 : pHealth.currentHealth += 20f;
           
        }

    }

    /// <summary>
    /// Rolls all six numbers at once. Random.Range with ints excludes its maximum, so
    /// randomSayi[0..2] and [4] fall in 0-99, [3] in 0-299 and [5] in 0-999.
    /// </summary>
    public void SpawnerLow()
    {


        randomSayi[0] = Random.Range(0, 100);
        randomSayi[1] = Random.Range(0, 100);
        randomSayi[2] = Random.Range(0, 100);
        randomSayi[3] = Random.Range(0, 300);
        randomSayi[4] = Random.Range(0, 100);
        randomSayi[5] = Random.Range(0, 1000);

        Debug.Log(randomSayi[4]);
        // The saw chance is testereValue percent, so a value of 30 spawns on rolls 0-29.
        // Random.Range(-1, 2) yields -1, 0 or 1, which puts the saw in one of the three lanes 3
        // units apart, 8 below and 2 ahead.
        if (randomSayi[4] >= 0 && randomSayi[4] < testereValue)
        {
            Instantiate(destere, new Vector3(transform.position.x + Random.Range(-1, 2) * 3, transform.position.y - 8f, transform.position.z + 2f), Quaternion.identity);
        }
        // Right lane at x + 3, 10 below and 4 ahead. With platBaslangıc 60 and mangalBaslangıc 85,
        // rolls 0-59 give a platform, 60-84 a mangal and 85-99 a fireMangal; each lane gets
        // exactly one tile as long as platBaslangıc does not exceed mangalBaslangıc.
        if (randomSayi[0] > -1 && randomSayi[0] < platBaslangıc)
        {
            Instantiate(platform, new Vector3(transform.position.x + 3, transform.position.y - 10, transform.position.z + 4), Quaternion.identity);
        }
        if (randomSayi[0] >= platBaslangıc && randomSayi[0] < mangalBaslangıc)
        {
            Instantiate(mangal, new Vector3(transform.position.x + 3, transform.position.y - 10, transform.position.z + 4), Quaternion.identity);

        }
        if (randomSayi[0] >= mangalBaslangıc && randomSayi[0] < 101)
        {
            Instantiate(fireMangal, new Vector3(transform.position.x + 3, transform.position.y - 10, transform.position.z + 4), Quaternion.identity);

        }



        // The same split for the middle lane at the player's x, using its own roll.
        if (randomSayi[1] > -1 && randomSayi[1] < platBaslangıc)
        {
            Instantiate(platform, new Vector3(transform.position.x, transform.position.y - 10, transform.position.z + 4), Quaternion.identity);
        }
        if (randomSayi[1] >= platBaslangıc && randomSayi[1] < mangalBaslangıc)
        {
            Instantiate(mangal, new Vector3(transform.position.x, transform.position.y - 10, transform.position.z + 4), Quaternion.identity);

        }
        if (randomSayi[1] >= mangalBaslangıc && randomSayi[1] < 101)
        {
            Instantiate(fireMangal, new Vector3(transform.position.x, transform.position.y - 10, transform.position.z + 4), Quaternion.identity);

        }

        // Left lane at x - 3, using the third roll.
        if (randomSayi[2] > -1 && randomSayi[2] < platBaslangıc)
        {
            Instantiate(platform, new Vector3(transform.position.x - 3, transform.position.y - 10, transform.position.z + 4), Quaternion.identity);
        }
        if (randomSayi[2] >= platBaslangıc && randomSayi[2] < mangalBaslangıc)
        {
            Instantiate(mangal, new Vector3(transform.position.x - 3, transform.position.y - 10, transform.position.z + 4), Quaternion.identity);

        }
        if (randomSayi[2] >= mangalBaslangıc && randomSayi[2] < 101)
        {
            Instantiate(fireMangal, new Vector3(transform.position.x - 3, transform.position.y - 10, transform.position.z + 4), Quaternion.identity);

        }
    }

    void SpawnLoot()
    {
        // randomSayi[5] picks the worm type from the cumulative thresholds, each upper bound
        // inclusive. With thresholds 500, 650, 800 and 900, a roll of 700 lands in the yesil band
        // and a roll of 950 in the pembe band.
        if (randomSayi[5] > -1 && randomSayi[5] <= normalSolucYuzde)
        {
            Debug.Log("RandomRange" + randomSayi[5]);
            Debug.Log("normal");
            // randomSayi[3] / 100 picks the lane (0-99 right at x + 3, 100-199 left at x - 3,
            // 200-299 middle), and its last two digits face the lootChance test. Spawning 9.5
            // below puts the worm half a unit higher than the tiles' spawn height of 10 below.
            if (randomSayi[3] > -1 && randomSayi[3] < 100)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(loot, new Vector3(transform.position.x + 3f, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }
            if (randomSayi[3] >= 100 && randomSayi[3] < 200)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(loot, new Vector3(transform.position.x - 3f, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }
            if (randomSayi[3] >= 200 && randomSayi[3] < 301)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(loot, new Vector3(transform.position.x, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }
        }
        // Black worm band, with the same lane and chance rules.
        if (randomSayi[5] > normalSolucYuzde && randomSayi[5] <= siyahSolucanYuzde)
        {
            Debug.Log("RandomRange" + randomSayi[5]);
            Debug.Log("ÇiftSolucan");
            if (randomSayi[3] > -1 && randomSayi[3] < 100)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(siyahSolucan, new Vector3(transform.position.x + 3f, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }
            if (randomSayi[3] >= 100 && randomSayi[3] < 200)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(siyahSolucan, new Vector3(transform.position.x - 3f, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }
            if (randomSayi[3] >= 200 && randomSayi[3] < 301)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(siyahSolucan, new Vector3(transform.position.x, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }

        }
        // Green worm band, with the same placement.
        if (randomSayi[5] > siyahSolucanYuzde && randomSayi[5] <= yesilSolucYuzde)
        {
            Debug.Log("RandomRange" + randomSayi[5]);
            Debug.Log("zehir");
            if (randomSayi[3] > -1 && randomSayi[3] < 100)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(yesilSolucan, new Vector3(transform.position.x + 3, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }
            if (randomSayi[3] >= 100 && randomSayi[3] < 200)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(yesilSolucan, new Vector3(transform.position.x - 3f, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }
            if (randomSayi[3] >= 200 && randomSayi[3] < 301)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(yesilSolucan, new Vector3(transform.position.x, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }

        }
        // Blue worm band.
        if (randomSayi[5] > yesilSolucYuzde && randomSayi[5] <= maviSolucYuzde)
        {
            Debug.Log("RandomRange" + randomSayi[5]);
            Debug.Log("SiyahSolucan");
            if (randomSayi[3] > -1 && randomSayi[3] < 100)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(maviSolucan, new Vector3(transform.position.x + 3, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }
            if (randomSayi[3] >= 100 && randomSayi[3] < 200)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(maviSolucan, new Vector3(transform.position.x - 3f, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }
            if (randomSayi[3] >= 200 && randomSayi[3] < 301)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(maviSolucan, new Vector3(transform.position.x, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }

        }
        // Pink worm band, which covers the rest of the 0-999 roll.
        if (randomSayi[5] > maviSolucYuzde && randomSayi[5] <= 1000)
        {
            Debug.Log("RandomRange" + randomSayi[5]);
            Debug.Log("pembe");
            if (randomSayi[3] > -1 && randomSayi[3] < 100)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(pembeSolucan, new Vector3(transform.position.x + 3, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }
            }
            if (randomSayi[3] >= 100 && randomSayi[3] < 200)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(pembeSolucan, new Vector3(transform.position.x - 3f, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }
            if (randomSayi[3] >= 200 && randomSayi[3] < 301)
            {
                if (randomSayi[3] % 100 <= lootChance)
                {
                    Instantiate(pembeSolucan, new Vector3(transform.position.x, transform.position.y - 9.5f, transform.position.z + 4), Quaternion.identity);
                }

            }

        }

    }


    /// <summary>
    /// The two-second wait lets the fail sound and the tumble play before the game-over screen
    /// appears.
    /// </summary>
    IEnumerator FailUI()
    {
        yield return new WaitForSeconds(2f);
        transform.GetComponent<PlayerHealth>().gameOverScreen.SetActive(true);
        GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerHealth>().GameOverScreen();
        // When "LootDevam" is 1, failedGo stays hidden; otherwise it is shown alongside the
        // game-over screen.
        if(PlayerPrefs.GetInt("LootDevam")==1)
        {
            GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerHealth>().gameOverScreen.SetActive(true);
            GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerHealth>().failedGo.SetActive(false);
        }
        else
        {
            GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerHealth>().gameOverScreen.SetActive(true);
            GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerHealth>().failedGo.SetActive(true);
        }
    }

    

    /// <summary>
    /// Toggles mute on this object's AudioSource, which silences every PlayOneShot in this class.
    /// </summary>
    public void sesAcKapa()
    {
        transform.GetComponent<AudioSource>().mute = !transform.GetComponent<AudioSource>().mute;
    }

    public void ScoreNumber()
    {
        // Rounds before multiplying by 150, so scores come in steps of 150: 10 worms at 80 health
        // after 40 seconds gives 800 / 40 = 20, and 20 times 150 is 3000.
        scoreInt = Mathf.RoundToInt((lootNumber * pHealth.currentHealth) / Time.timeSinceLevelLoad)*150;
        Debug.Log(scoreInt);
        ScoreTextNumber.text = "Your Score : " + scoreInt.ToString();

        // BestScore is a running total of every level's score, not a maximum.
        int scoreInteger=PlayerPrefs.GetInt("BestScore")+scoreInt;
        PlayerPrefs.SetInt("BestScore", scoreInteger);

        // When "CanSendData" is 1, the stored player name and that running total go to
        // LevelLoad.AddNewHighscore.
        if (PlayerPrefs.GetInt("CanSendData")==1)
        {
            GameObject.Find("LevelLoad").GetComponent<LevelLoad>().AddNewHighscore(PlayerPrefs.GetString("playerName"), PlayerPrefs.GetInt("BestScore"));
        }
        

        Debug.Log("Player Name : "+PlayerPrefs.GetString("playerName"));

        Debug.Log("Best : " + PlayerPrefs.GetInt("BestScore"));

        
    }

    
}
