/*
 * Cross-fades two background sprites: each frame one alpha rises toward 1 and the other falls
 * toward 0 at one unit per second, and ShouldBeA picks which sprite ends up shown.
 */
using UnityEngine;

public class Fade_Alpha : MonoBehaviour
{
    public GameObject BG_1;
    public GameObject BG_2;
    private SpriteRenderer SpriteRend_1;
    private SpriteRenderer SpriteRend_2;
    private float CurA_1;
    private float CurA_2;
    /// <summary>
    /// Flipping this at any time reverses the fade from the current alpha values rather than
    /// restarting it.
    /// </summary>
    public bool ShouldBeA = true;
    
    // Start is called before the first frame update
    void Start()
    {
        SpriteRend_1 = BG_1.GetComponent<SpriteRenderer>();
        CurA_1 = 0;
        SpriteRend_2 = BG_2.GetComponent<SpriteRenderer>();
        CurA_2 = 0;
    }


    // Update is called once per frame
    void Update()
    {
        if (ShouldBeA)
        {
            // A value can overshoot for one frame (0.99 + 0.02 = 1.01) and is clamped to 1 on the
            // next.
            if(CurA_1<1) {CurA_1 += 1*Time.deltaTime;} else {CurA_1 = 1;}
            if(CurA_2>0) {CurA_2 -= 1*Time.deltaTime;} else {CurA_2 = 0;}
        }
        else
        {
            if(CurA_2<1) {CurA_2 += 1*Time.deltaTime;} else {CurA_2 = 1;}
            if(CurA_1>0) {CurA_1 -= 1*Time.deltaTime;} else {CurA_1 = 0;}
        }
        SpriteRend_1.color = new Color(255, 255, 255, CurA_1);
        SpriteRend_2.color = new Color(255, 255, 255, CurA_2);
    }
}
