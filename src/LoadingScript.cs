/*
 * Shows a loading panel and fills a slider while the scene numbered sceneIndexLoading loads in the
 * background. The object survives the switch and destroys itself once loading is done.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadingScript : MonoBehaviour
{
    public GameObject loadingObject;
    public Slider slider;

    AsyncOperation async;

    public int sceneIndexLoading;

    // Start is called before the first frame update
    void Start()
    {
        DontDestroyOnLoad(this.gameObject);

        LoadScreen();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void LoadScreen()
    {
        StartCoroutine(LoadingScreen());
    }

    IEnumerator LoadingScreen()
    {
        loadingObject.SetActive(true);

        async = SceneManager.LoadSceneAsync(sceneIndexLoading);
        async.allowSceneActivation = false;

        while (!async.isDone)
        {
            slider.value = async.progress;
            
            // While activation is held back, Unity stops progress at 0.9. That value is the point
            // to fill the slider and let the scene switch.
            if(async.progress == 0.9f)
            {
                slider.value = 1;
                async.allowSceneActivation = true;
            }

            yield return null;

        }

        Destroy(this.gameObject);

    }
}
