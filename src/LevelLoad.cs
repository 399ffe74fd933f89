/*
 * Keeps one LevelLoad object alive across scene loads that holds the settings of the level being
 * started and exchanges scores with a web leaderboard. Level1Load takes a level index and fills
 * eleven public numbers and six public flags from a fixed table of 46 cases, but only while the
 * saved PlayerPrefs value mainCan is above zero; nothing in this class reads those values back.
 * AddNewHighscore and DownloadHigh start coroutines that send requests with Unity's WWW class. A
 * successful download is split into name and score pairs and written into up to five highscoreText
 * labels of the mainMenuUI component on the object named UIManager. Because the object outlives
 * scene changes, a request started in one scene can finish in another.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class LevelLoad : MonoBehaviour
{
    /// <summary>
    /// Used only in the upload request, where it is appended after webUrl and before the /add/
    /// segment.
    /// </summary>
    private const string privateCode = "YOUR_DREAMLO_PRIVATE_CODE";
    /// <summary>
    /// Used only in the download request, where it is appended after webUrl and before the /pipe/
    /// segment.
    /// </summary>
    private const string publicCode = "YOUR_DREAMLO_PUBLIC_CODE";
    /// <summary>
    /// Base of both request URLs. The code strings are joined to it with no separator, so its
    /// trailing slash is the only one between base and code.
    /// </summary>
    private const string webUrl = "http://dreamlo.com/lb/";

    /// <summary>
    /// Rebuilt on each successful download with one slot per non-empty line of the response. At
    /// most the first five slots are filled.
    /// </summary>
    public HighScore[] highscoresList;
    /// <summary>
    /// Overwritten with the result of GameObject.Find("UIManager") each time a download is parsed,
    /// so a value assigned in the Inspector does not last past the first download.
    /// </summary>
    public GameObject textler;

    /// <summary>
    /// Six flags that every case of Level1Load sets together and Start clears. Nothing in this
    /// class reads them.
    /// </summary>
    public bool destereBool;
    public bool siyahBool;
    public bool ufoBool;
    public bool yesilBool;
    public bool maviBool;
    public bool pembeBool;
    public int lootNumberGoo;

    /// <summary>
    /// Set per level: 0 in cases 1 to 6 and case 29, 100 in case 15 and cases 40 to 46, and between
    /// 30 and 90 in every other case.
    /// </summary>
    public int testereValue;
    /// <summary>
    /// Ranges from 1 to 100, and in every case it is no greater than mangalBaslangıc. For example,
    /// case 14 sets 30 against 50.
    /// </summary>
    public int platBaslangıc;
    /// <summary>
    /// Ranges from 2, in cases 40 to 43, up to 100.
    /// </summary>
    public int mangalBaslangıc;
    /// <summary>
    /// Ranges from 0 to 100. It is 0 only in case 1; the lowest value in any other case is 40, in
    /// cases 23 and 46.
    /// </summary>
    public int lootChance;
    /// <summary>
    /// Ranges from 1 in case 1 to 15 in case 15. It does not rise with the level order: case 12
    /// sets 10, and case 13 sets 8.
    /// </summary>
    public int finalLootNumber;
    /// <summary>
    /// Equal to the case label plus one in cases 1 to 45.
    /// </summary>
    public int nextLevelValue;
    /// <summary>
    /// These four percentage fields share a range of 100 to 1000. In every case the order holds:
    /// normal is no greater than siyah, siyah no greater than yesil, and yesil no greater than
    /// mavi. Case 18, for example, sets 200, 200, 550 and 700.
    /// </summary>
    public int normalSolucYuzde;
    public int siyahSolucanYuzde;
    public int yesilSolucYuzde;
    public int maviSolucYuzde;
    /// <summary>
    /// Always equals the index that was passed to Level1Load for the case that ran.
    /// </summary>
    public int lvlNumara;

    private static LevelLoad _instance;



    /// <summary>
    /// Runs once for this object, after Awake and before its first Update. The object is kept
    /// across scene loads, so this does not run again in later scenes. The flags start false only
    /// in the first scene and afterwards hold whatever Level1Load last set.
    /// </summary>
    private void Start()
    {
        destereBool = false;
        siyahBool = false;
        ufoBool = false;
        yesilBool = false;
        maviBool = false;
        pembeBool = false;
    }
    private void Update()
    {
    }

     /// <summary>
     /// Marks the whole GameObject persistent, so the fields and running coroutines outlive the
     /// scene that created it. A copy made by returning to that scene is destroyed.
     /// </summary>
     private void Awake()
    {
        // FindObjectsOfType counts this instance too and by default finds only active objects. A
        // result above one means another active LevelLoad already exists.
        if (FindObjectsOfType<LevelLoad>().Length > 1)
        {
            // Destroy takes effect only at the end of the frame, so the copy still exists briefly.
            // The return keeps DontDestroyOnLoad from being applied to it in the meantime.
            Destroy(this.gameObject);
            return;
        }
        DontDestroyOnLoad(this.gameObject);

    }



    /// <summary>
    /// Applies the settings for one level index. LevelManager.LevelYukle and sadeceIlkLevel call
    /// it, and it loads no scene itself. Each of the 46 cases assigns the same seventeen fields, so
    /// after a matching call no value from an earlier level remains. An index outside 1 to 46, or a
    /// call while mainCan is zero or below, changes nothing and leaves the previous level's values
    /// in place.
    /// </summary>
    public void Level1Load(int index)
    {

        // PlayerPrefs.GetInt returns 0 for a key that was never saved. With no mainCan entry at
        // all, the else branch runs.
        if(PlayerPrefs.GetInt("mainCan") > 0)
        {

        
        // This switch has no default branch. An index with no case does nothing and logs nothing,
        // unlike the failed mainCan check.
        switch (index)
        {
            //***RANDOM LEVEL ***
            case 1:
                testereValue = 0;
                platBaslangıc = 99;
                mangalBaslangıc = 100;
                lootChance = 0;
                finalLootNumber = 1;
                nextLevelValue = 2;
                normalSolucYuzde = 1000;
                siyahSolucanYuzde = 1000;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 1;
                destereBool = false;
                siyahBool = true;
                ufoBool = true;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;
                break;


            //Mefruşat hazinesi 2
            case 2:
                testereValue = 0;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 2;
                nextLevelValue = 3;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 2;
                destereBool = false;
                siyahBool = true;
                ufoBool = true;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;

                break;

            //Cevher Ormanı 3
            case 3:
                testereValue = 0;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 3;
                nextLevelValue = 4;
                normalSolucYuzde = 1000;
                siyahSolucanYuzde = 1000;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 3;
                destereBool = false;
                siyahBool = true;
                ufoBool = true;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;

                break;

            //Çiçek tarlası 4
            case 4:
                testereValue = 0;
                platBaslangıc = 80;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 4;
                nextLevelValue = 5;
                normalSolucYuzde = 1000;
                siyahSolucanYuzde = 1000;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 4;
                destereBool = false;
                siyahBool = true;
                ufoBool = true;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;

                break;

            //Buz maserleri 5
            case 5:
                testereValue = 0;
                platBaslangıc = 80;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 5;
                nextLevelValue = 6;
                normalSolucYuzde = 300;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 800;
                maviSolucYuzde = 1000;
                lvlNumara = 5;
                destereBool = false;
                siyahBool = true;
                ufoBool = true;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;

                break;

            //Maymun Ormanı 6
            case 6:
                testereValue = 0;
                platBaslangıc = 60;
                mangalBaslangıc = 90;
                lootChance = 80;
                finalLootNumber = 6;
                nextLevelValue = 7;
                normalSolucYuzde = 1000;
                siyahSolucanYuzde = 1000;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 6;
                destereBool = false;
                siyahBool = true;
                ufoBool = true;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;

                break;

            //Zehir Sarnıcı 7
            case 7:
                testereValue = 40;
                platBaslangıc = 60;
                mangalBaslangıc = 90;
                lootChance = 80;
                finalLootNumber = 6;
                nextLevelValue = 8;
                normalSolucYuzde = 1000;
                siyahSolucanYuzde = 1000;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 7;
                destereBool = false;
                siyahBool = true;
                ufoBool = true;
                yesilBool = false;
                maviBool = true;
                pembeBool = false;

                break;

            //Maden-1 8
            case 8:
                testereValue = 40;
                platBaslangıc = 60;
                mangalBaslangıc = 80;
                lootChance = 80;
                finalLootNumber = 6;
                nextLevelValue = 9;
                normalSolucYuzde = 1000;
                siyahSolucanYuzde = 1000;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 8;
                destereBool = true;
                siyahBool = true;
                ufoBool = true;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;

                break;


                //Jurrasic Adaları 9
            case 9:
                testereValue = 30;
                platBaslangıc = 80;
                mangalBaslangıc = 98;
                lootChance = 100;
                finalLootNumber = 9;
                nextLevelValue = 10;
                normalSolucYuzde = 500;
                siyahSolucanYuzde = 501;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 9;
                destereBool = false;
                siyahBool = false;
                ufoBool = false;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;

                break;

                //Maden-2 10
            case 10:
                testereValue = 50;
                platBaslangıc = 70;
                mangalBaslangıc = 80;
                lootChance = 60;
                finalLootNumber = 10;
                nextLevelValue = 11;
                normalSolucYuzde = 1000;
                siyahSolucanYuzde = 1000;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 10;
                destereBool = true;
                siyahBool = false;
                ufoBool = true;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;

                break;

            //Sakarya Tal Topluluğu 11
            case 11:
                testereValue = 40;
                platBaslangıc = 50;
                mangalBaslangıc = 70;
                lootChance = 100;
                finalLootNumber = 10;
                nextLevelValue = 12;
                normalSolucYuzde = 1000;
                siyahSolucanYuzde = 1000;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 11;
                destereBool = true;
                siyahBool = false;
                ufoBool = true;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;

                break;


            //Zindan-1 12
            case 12:
                testereValue = 40;
                platBaslangıc = 50;
                mangalBaslangıc = 100;
                lootChance = 90;
                finalLootNumber = 10;
                nextLevelValue = 13;
                normalSolucYuzde = 300;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 12;
                destereBool = true;
                siyahBool = false;
                ufoBool = true;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;

                break;

                //MEgA CaVe 13
            case 13:
                testereValue = 50;
                platBaslangıc = 50;
                mangalBaslangıc = 100;
                lootChance = 90;
                finalLootNumber = 8;
                nextLevelValue = 14;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 13;
                destereBool = true;
                siyahBool = false;
                ufoBool = true;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;

                break;

                //Gmok Vadisi 14
            case 14:
                testereValue = 90;
                platBaslangıc = 30;
                mangalBaslangıc = 50;
                lootChance = 80;
                finalLootNumber = 5;
                nextLevelValue = 15;
                normalSolucYuzde = 350;
                siyahSolucanYuzde = 600;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 14;
                destereBool = false;
                siyahBool = false;
                ufoBool = false;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;

                break;


            //Lav Gölü 15
            case 15:
                testereValue = 100;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 15;
                nextLevelValue = 16;
                normalSolucYuzde = 400;
                siyahSolucanYuzde = 700;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 15;
                destereBool = true;
                siyahBool = true;
                ufoBool = false;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;

                break;


            //Khardaşar Yaylası 16
            case 16:
                testereValue = 50;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 60;
                finalLootNumber = 10;
                nextLevelValue = 17;
                normalSolucYuzde = 300;
                siyahSolucanYuzde = 600;
                yesilSolucYuzde = 900;
                maviSolucYuzde = 1000;
                lvlNumara = 16;
                destereBool = false;
                siyahBool = true;
                ufoBool = false;
                yesilBool = true;
                maviBool = true;
                pembeBool = false;

                break;

            //Zindan - 2 17
            case 17:
                testereValue = 60;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 7;
                nextLevelValue = 18;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 800;
                maviSolucYuzde = 1000;
                lvlNumara = 17;
                destereBool = true;
                siyahBool = false;
                ufoBool = false;
                yesilBool = true;
                maviBool = true;
                pembeBool = false;

                break;

            //Tavanlı Maden 18
            case 18:
                testereValue = 40;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 5;
                nextLevelValue = 19;
                normalSolucYuzde = 200;
                siyahSolucanYuzde = 200;
                yesilSolucYuzde = 550;
                maviSolucYuzde = 700;
                lvlNumara = 18;
                destereBool = false;
                siyahBool = false;
                ufoBool = false;
                yesilBool = true;
                maviBool = true;
                pembeBool = true;

                break;

                //A, bu pusula boş 19
            case 19:
                testereValue = 30;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 10;
                nextLevelValue = 20;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 800;
                maviSolucYuzde = 900;
                lvlNumara = 19;
                destereBool = false;
                siyahBool = true;
                ufoBool = false;
                yesilBool = true;
                maviBool = false;
                pembeBool = true;

                break;

            //Yaşlı Maden-3 20
            case 20:
                testereValue = 50;
                platBaslangıc = 25;
                mangalBaslangıc = 50;
                lootChance = 70;
                finalLootNumber = 10;
                nextLevelValue = 21;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 700;
                maviSolucYuzde = 1000;
                lvlNumara = 20;
                destereBool = true;
                siyahBool = true;
                ufoBool = false;
                yesilBool = false;
                maviBool = true;
                pembeBool = false;

                break;

            //Kayıp Şehir 21
            case 21:
                testereValue = 60;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 11;
                nextLevelValue = 22;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 450;
                yesilSolucYuzde = 800;
                maviSolucYuzde = 900;
                lvlNumara = 21;
                destereBool = true;
                siyahBool = true;
                ufoBool = false;
                yesilBool = false;
                maviBool = true;
                pembeBool = false;

                break;

            //Zindan-3 22
            case 22:
                testereValue = 60;
                platBaslangıc = 1;
                mangalBaslangıc = 40;
                lootChance = 60;
                finalLootNumber = 9;
                nextLevelValue = 23;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 350;
                yesilSolucYuzde = 700;
                maviSolucYuzde = 800;
                lvlNumara = 22;
                destereBool = true;
                siyahBool = false;
                ufoBool = false;
                yesilBool = false;
                maviBool = true;
                pembeBool = false;

                break;

                // VOLCANİK WAY 23
            case 23:
                testereValue = 60;
                platBaslangıc = 30;
                mangalBaslangıc = 60;
                lootChance = 40;
                finalLootNumber = 7;
                nextLevelValue = 24;
                normalSolucYuzde = 250;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 600;
                maviSolucYuzde = 900;
                lvlNumara = 23;
                destereBool = false;
                siyahBool = true;
                ufoBool = true;
                yesilBool = false;
                maviBool = false;
                pembeBool = true;

                break;

                //Metro 24

            case 24:
                testereValue = 60;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 9;
                nextLevelValue = 25;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 650;
                maviSolucYuzde = 900;
                lvlNumara = 24;
                destereBool = true;
                siyahBool = false;
                ufoBool = false;
                yesilBool = true;
                maviBool = true;
                pembeBool = false;

                break;

                //MAglub bOlge 25

            case 25:
                testereValue = 60;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 80;
                finalLootNumber = 6;
                nextLevelValue = 26;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 300;
                yesilSolucYuzde = 600;
                maviSolucYuzde = 900;
                lvlNumara = 25;
                destereBool = true;
                siyahBool = false;
                ufoBool = false;
                yesilBool = true;
                maviBool = true;
                pembeBool = false;

                break;

                //Karla kaplı maden 26
            case 26:
                testereValue = 70;
                platBaslangıc = 10;
                mangalBaslangıc = 30;
                lootChance = 70;
                finalLootNumber = 10;
                nextLevelValue = 27;
                normalSolucYuzde = 300;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 800;
                maviSolucYuzde = 1000;
                lvlNumara = 26;
                destereBool = true;
                siyahBool = false;
                ufoBool = false;
                yesilBool = true;
                maviBool = true;
                pembeBool = false;

                break;

                // ADIM ADIM MADEN 27
            case 27:
                testereValue = 60;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 10;
                nextLevelValue = 28;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 650;
                maviSolucYuzde = 1000;
                lvlNumara = 27;
                destereBool = false;
                siyahBool = false;
                ufoBool = false;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;

                break;

                //28 - Metro 2

            case 28:
                testereValue = 50;
                platBaslangıc = 20;
                mangalBaslangıc = 60;
                lootChance = 60;
                finalLootNumber = 9;
                nextLevelValue = 29;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 650;
                maviSolucYuzde = 1000;
                lvlNumara = 28;
                destereBool = true;
                siyahBool = false;
                ufoBool = true;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;

                break;

                //Duvarlar 29
            case 29:
                testereValue = 0;
                platBaslangıc = 20;
                mangalBaslangıc = 40;
                lootChance = 70;
                finalLootNumber = 11;
                nextLevelValue = 30;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 450;
                yesilSolucYuzde = 700;
                maviSolucYuzde = 900;
                lvlNumara = 29;
                destereBool = false;
                siyahBool = true;
                ufoBool = false;
                yesilBool = true;
                maviBool = true;
                pembeBool = false;

                break;

                // NİÇENİN MADENİ 30
            case 30:
                testereValue = 75;
                platBaslangıc = 10;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 10;
                nextLevelValue = 31;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 900;
                maviSolucYuzde = 1000;
                lvlNumara = 30;
                destereBool = false;
                siyahBool = true;
                ufoBool = false;
                yesilBool = true;
                maviBool = true;
                pembeBool = false;

                break;

            // ALIEN 1

            case 31:
                testereValue = 75;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 80;
                finalLootNumber = 9;
                nextLevelValue = 32;
                normalSolucYuzde = 400;
                siyahSolucanYuzde = 600;
                yesilSolucYuzde = 900;
                maviSolucYuzde = 1000;
                lvlNumara = 31;
                destereBool = true;
                siyahBool = false;
                ufoBool = true;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;
                break;




            //ZİNDAN 4 32
            case 32:
                testereValue = 75;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 8;
                nextLevelValue = 33;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 850;
                maviSolucYuzde = 950;
                lvlNumara = 32;
                destereBool = true;
                siyahBool = true;
                ufoBool = true;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;
                break;



            //Denize Açılan Kapı 33
            case 33:
                testereValue = 75;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 7;
                nextLevelValue = 34;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 33;
                destereBool = true;
                siyahBool = true;
                ufoBool = false;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;
                break;





            //Rusya 34
            case 34:
                testereValue = 75;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 8;
                nextLevelValue = 35;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 34;
                destereBool = true;
                siyahBool = true;
                ufoBool = false;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;
                break;

            // İki Melun 35
            case 35:
                testereValue = 75;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 10;
                nextLevelValue = 36;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 850;
                maviSolucYuzde = 1000;
                lvlNumara = 35;
                destereBool = false;
                siyahBool = true;
                ufoBool = true;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;

                break;

                //orca 36
            case 36:
                testereValue = 80;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 9;
                nextLevelValue = 37;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 300;
                yesilSolucYuzde = 650;
                maviSolucYuzde = 850;
                lvlNumara = 36;
                destereBool = true;
                siyahBool = true;
                ufoBool = false;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;

                break;

            case 37:
                testereValue = 80;
                platBaslangıc = 100;
                mangalBaslangıc = 100;
                lootChance = 100;
                finalLootNumber = 10;
                nextLevelValue = 38;
                normalSolucYuzde = 250;
                siyahSolucanYuzde = 600;
                yesilSolucYuzde = 1000;
                maviSolucYuzde = 1000;
                lvlNumara = 37;
                destereBool = false;
                siyahBool = false;
                ufoBool = false;
                yesilBool = true;
                maviBool = false;
                pembeBool = false;

                break;

            //ZİNDAN 5 38
            case 38:
                testereValue = 80;
                platBaslangıc = 5;
                mangalBaslangıc = 20;
                lootChance = 50;
                finalLootNumber = 8;
                nextLevelValue = 39;
                normalSolucYuzde = 300;
                siyahSolucanYuzde = 400;
                yesilSolucYuzde = 600;
                maviSolucYuzde = 900;
                lvlNumara = 38;
                destereBool = true;
                siyahBool = false;
                ufoBool = true;
                yesilBool = false;
                maviBool = false;
                pembeBool = true;

                break;


            //ZİNDAN 6 39
            case 39:
                testereValue = 80;
                platBaslangıc = 5;
                mangalBaslangıc = 20;
                lootChance = 50;
                finalLootNumber = 9;
                nextLevelValue = 40;
                normalSolucYuzde = 300;
                siyahSolucanYuzde = 400;
                yesilSolucYuzde = 600;
                maviSolucYuzde = 600;
                lvlNumara = 39;
                destereBool = true;
                siyahBool = false;
                ufoBool = false;
                yesilBool = true;
                maviBool = false;
                pembeBool = true;

                break;

            //NASA 40
            case 40:
                testereValue = 100;
                platBaslangıc = 1;
                mangalBaslangıc = 2;
                lootChance = 50;
                finalLootNumber = 10;
                nextLevelValue = 41;
                normalSolucYuzde = 300;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 600;
                maviSolucYuzde = 750;
                lvlNumara = 40;
                destereBool = true;
                siyahBool = false;
                ufoBool = false;
                yesilBool = true;
                maviBool = false;
                pembeBool = true;

                break;

            case 41:
                testereValue = 100;
                platBaslangıc = 1;
                mangalBaslangıc = 2;
                lootChance = 50;
                finalLootNumber = 7;
                nextLevelValue = 42;
                normalSolucYuzde = 300;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 600;
                maviSolucYuzde = 700;
                lvlNumara = 41;
                destereBool = true;
                siyahBool = false;
                ufoBool = false;
                yesilBool = true;
                maviBool = false;
                pembeBool = true;

                break;

            case 42:
                testereValue = 100;
                platBaslangıc = 1;
                mangalBaslangıc = 2;
                lootChance = 50;
                finalLootNumber = 8;
                nextLevelValue = 43;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 300;
                yesilSolucYuzde = 750;
                maviSolucYuzde = 1000;
                lvlNumara = 42;
                destereBool = false;
                siyahBool = false;
                ufoBool = false;
                yesilBool = false;
                maviBool = false;
                pembeBool = false;

                break;

            case 43:
                testereValue = 100;
                platBaslangıc = 1;
                mangalBaslangıc = 2;
                lootChance = 46;
                finalLootNumber = 7;
                nextLevelValue = 44;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 300;
                yesilSolucYuzde = 500;
                maviSolucYuzde = 754;
                lvlNumara = 43;
                destereBool = false;
                siyahBool = true;
                ufoBool = false;
                yesilBool = false;
                maviBool = true;
                pembeBool = true;

                break;

            case 44:
                testereValue = 100;
                platBaslangıc = 1;
                mangalBaslangıc = 40;
                lootChance = 46;
                finalLootNumber = 8;
                nextLevelValue = 45;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 500;
                yesilSolucYuzde = 750;
                maviSolucYuzde = 900;
                lvlNumara = 44;
                destereBool = true;
                siyahBool = false;
                ufoBool = false;
                yesilBool = true;
                maviBool = true;
                pembeBool = true;

                break;

            case 45:
                testereValue = 100;
                platBaslangıc = 1;
                mangalBaslangıc = 50;
                lootChance = 45;
                finalLootNumber = 9;
                nextLevelValue = 46;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 250;
                yesilSolucYuzde = 600;
                maviSolucYuzde = 800;
                lvlNumara = 45;
                destereBool = true;
                siyahBool = false;
                ufoBool = false;
                yesilBool = false;
                maviBool = true;
                pembeBool = true;

                break;

            // Last case in the table, so an index of 47 or higher matches nothing.
            case 46:
                testereValue = 100;
                platBaslangıc = 10;
                mangalBaslangıc = 50;
                lootChance = 40;
                finalLootNumber = 10;
                nextLevelValue = 46;
                normalSolucYuzde = 100;
                siyahSolucanYuzde = 200;
                yesilSolucYuzde = 550;
                maviSolucYuzde = 700;
                lvlNumara = 46;
                destereBool = false;
                siyahBool = false;
                ufoBool = false;
                yesilBool = true;
                maviBool = true;
                pembeBool = true;

                break;
        }


        }
        else
        {
            // Only logs. No field is changed, so the values from the last matching call stay in
            // place.
            Debug.Log("can doldur pls");
        }

    }


    /// <summary>
    /// Sends one score and reports the outcome only to the log. There is no callback or return
    /// value, so the caller cannot learn whether the score was stored.
    /// </summary>
    private IEnumerator UploadNewHighscore(string username, int score)
    {
        // For username player1 and score 120, the URL is webUrl, then privateCode, then
        // /add/player1/120. EscapeURL encodes characters such as '/' in the name so they cannot
        // add path segments. The score uses int's default formatting, so -5 stays -5.
        WWW www = new WWW(webUrl + privateCode + "/add/" + WWW.EscapeURL(username) + "/" + score);
        // Yielding the WWW object suspends the coroutine until the request completes or fails.
        // Frames keep running meanwhile.
        yield return www;

        // An empty or null error marks success, and only then is the success message logged.
        // Either way AddNewHighscore has already returned by this point.
        if (string.IsNullOrEmpty(www.error))
        {
            Debug.Log("Tamamdır");
            
        }
        else
        {
            Debug.Log("Hata" + www.error);
           
        }
    }

    /// <summary>
    /// Returns at once; the upload runs as a coroutine on this object. Because the object is kept
    /// across scene loads, a request started in one scene still finishes after a scene change.
    /// Deactivating or destroying the object stops it.
    /// </summary>
    public void AddNewHighscore(string username, int score)
    {
        StartCoroutine(UploadNewHighscore(username, score));
    }

    /// <summary>
    /// Starts the coroutine by its method name, which Unity resolves only at run time. Renaming
    /// DownloadHighScore without changing this string still compiles, and the download then fails
    /// to start when this is called.
    /// </summary>
    public void DownloadHigh()
    {
        StartCoroutine("DownloadHighScore");
    }
    /// <summary>
    /// Turns the downloaded text into HighScore values and shows up to five of them. It runs only
    /// from DownloadHighScore after a successful request, so the labels change only when new text
    /// arrived.
    /// </summary>
    void FormatHighScores(string textStream)
    {
        // Looked up by name on every call. GameObject.Find returns null when no active object has
        // that name, and the first label write then throws NullReferenceException. With no entries
        // the loop never runs, so the lookup is not used.
        textler = GameObject.Find("UIManager");
        // RemoveEmptyEntries drops the empty piece left by a trailing newline. The text a|10,
        // newline, b|7, newline gives two entries, not three.
        string[] entries = textStream.Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
        // Sized to every entry even though the loop reads at most five. For eight lines, slots 5
        // to 7 keep the default HighScore value.
        highscoresList = new HighScore[entries.Length];

        // The loop stops at whichever is smaller, five or the entry count. Three lines fill slots
        // 0 to 2 and leave labels 3 and 4 with their old text. Empty text gives a zero-length
        // array and no label writes.
        for (int i = 0; i < 5 && i < entries.Length; i++)
        {
            // Every field is kept, but only the first two are read, so fields after the score are
            // ignored. A line with no '|' yields one field, and reading entryInfo[1] throws
            // IndexOutOfRangeException.
            string[] entryInfo = entries[i].Split(new char[] { '|' });
            string username = entryInfo[0];
            // int.Parse throws FormatException on a non-numeric score and OverflowException
            // outside the int range. An exception here ends the loop, so rows after that line keep
            // their previous text.
            int score = int.Parse(entryInfo[1]);
            highscoresList[i] = new HighScore(username, score);
            // Logs each pair as name:score; the line a|10 logs a:10.
            Debug.Log(highscoresList[i].username + ":" + highscoresList[i].score);
            // Fetches mainMenuUI again on every pass and writes label i. For a|10 the text is
            // <b>a</b> : 10, with the name in bold tags. highscoreText is indexed 0 to 4 at most,
            // so it must hold as many elements as rows written.
            textler.GetComponent<mainMenuUI>().highscoreText[i].text = "<b>" + highscoresList[i].username + "</b>" + " : " + highscoresList[i].score;

        }
    }

    /// <summary>
    /// Fetches the score list using publicCode. This class uses publicCode only for reading and
    /// privateCode only for adding. The body must have one entry per line with '|' between fields,
    /// the format FormatHighScores parses.
    /// </summary>
    IEnumerator DownloadHighScore()
    {
        // The download URL is webUrl, then publicCode, then /pipe/, with no further parameters.
        WWW www = new WWW(webUrl + publicCode + "/pipe/");
        yield return www;

        // Same success test as the upload: only an empty or null error leads to parsing.
        if (string.IsNullOrEmpty(www.error))
        {
            // The raw body is logged before parsing, so if parsing throws, the text that caused it
            // is still in the log.
            Debug.Log(www.text);
            FormatHighScores(www.text);
          
        }
        else
        {
            // On failure, highscoresList and the labels keep what the previous successful download
            // set.
            Debug.Log("Hata Download" + www.error);
        }
        
    }


    /// <summary>
    /// Value type that pairs a name with a score. The default value, left in unfilled
    /// highscoresList slots, has a null username and a score of 0.
    /// </summary>
    public struct HighScore
    {
        public string username;
        public int score;

        public HighScore(string _username, int _score)
        {
            username = _username;
            score = _score;
        }
    }
}
