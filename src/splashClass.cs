using UnityEngine;
using UnityEngine.SceneManagement;

public class splashClass : MonoBehaviour
{
    public GameObject soundManagerObject;
    public GameObject persistantObject;
    // Start is called before the first frame update
    void Start()
    {
        // Both objects live on after the scene change, so later scenes can find them by name.
        DontDestroyOnLoad(soundManagerObject);
        DontDestroyOnLoad(persistantObject);
        SceneManager.LoadScene("titleScene");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
