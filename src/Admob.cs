using UnityEngine;

public class Admob : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        RequestBanner();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void RequestBanner()
    {
        #if UNITY_ANDROID
                        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";

        #endif
    }
}
