using UnityEngine;

public class StartAppBackPlugin : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        StartApp.StartAppWrapper.loadAd();
    }

    // Update is called once per frame
    void Update()
    {
        // Escape is the Android back key; the app quits only when onBackPressed returns false.
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            bool wasCanceled = StartApp.StartAppWrapper.onBackPressed(gameObject.name);
            if (!wasCanceled)
            {
                exit();
            }
        }
    }

    void exit()
    {
        Application.Quit();
    }
}
