/*
 * Shows the number of lives stored in "mainCan" and offers a rewarded ad when none remain. Update
 * reapplies the screens every frame: above zero it shows heartScreen with the count, and otherwise
 * it shows the ad screen and button with blank text. Because of this, a finished ad that adds a
 * life flips the view by itself.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class FailUIScript : MonoBehaviour
{
  public Text anaCanText ;
  public  GameObject watchAdsScreen;
   public GameObject heartScreen;
   public GameObject watchAdsScreenBtn;

   

    void Start()
    {
        anaCanText.text = PlayerPrefs.GetInt("mainCan").ToString();
    }

    public void ShowAd()
    {
        // Ads run only while fewer than 10 lives are stored, so rewards can lift the count to 10
        // at most.
        if (Advertisement.IsReady()&&PlayerPrefs.GetInt("mainCan")<10)
        {
            var options = new ShowOptions { resultCallback = HandleAdResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    void HandleAdResult(ShowResult result)
    {
       
        switch(result)
        {
            // Only a finished ad grants a life; failed or skipped ads just log.
            case ShowResult.Finished:
                Debug.Log("Aldı Parayı");
                int anaCan = PlayerPrefs.GetInt("mainCan");
                anaCan++;
                PlayerPrefs.SetInt("mainCan",anaCan);
                // ShowHeart switches the screens at once rather than waiting for Update.
                ShowHeart();
               

                break;
            case ShowResult.Failed:
                Debug.Log("Alamadı Parayı");
                break;
            case ShowResult.Skipped:
                Debug.Log("Reklamın tamamını izle");
                break;
                
        }
    }

    public void ShowHeart()
    {
        watchAdsScreenBtn.SetActive(false);
        watchAdsScreen.SetActive(false);
        heartScreen.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("mainCan") > 0)
        {
            watchAdsScreenBtn.SetActive(false);
            watchAdsScreen.SetActive(false);
            heartScreen.SetActive(true);
            anaCanText.text = PlayerPrefs.GetInt("mainCan").ToString();
        }
        else if(PlayerPrefs.GetInt("mainCan")<=0)
        {
            watchAdsScreenBtn.SetActive(true);
            watchAdsScreen.SetActive(true);
            heartScreen.SetActive(false);
            anaCanText.text = string.Empty;
        }
    }
}
