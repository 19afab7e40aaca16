/*
 * Plays the first child's particle system on bangMe; Start must have cached it first.
 */
using UnityEngine;

public class fireWorkLogic : MonoBehaviour
{
    private ParticleSystem ps;
    
    
    
    void Start()
    {
       
       ps = gameObject.transform.GetChild(0).gameObject.GetComponent<ParticleSystem>();

        Debug.Log("ps duration="+ps.duration);
    }

   
    public void bangMe()
    {
        ps.Play();
    }
   
    
}
