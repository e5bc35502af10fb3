using UnityEngine;
public class disti : MonoBehaviour
{
    public Sprite[] sprt_termo;
    public int sprt_id;

    // Update is called once per frame
    void Update()
    {
        // An id outside the array keeps the current sprite instead of throwing.
        if(sprt_id>=0 && sprt_id<sprt_termo.Length){
            gameObject.GetComponent<SpriteRenderer>().sprite=sprt_termo[sprt_id];
        }
    }
}
