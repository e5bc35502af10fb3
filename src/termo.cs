using UnityEngine;
public class termo : MonoBehaviour
{
    public Sprite[] sprt_termo;
    public int sprt_id;

    // Update is called once per frame
    void Update()
    {
        // Set sprt_id from elsewhere; the sprite follows on the next frame.
        if(sprt_id>=0 && sprt_id<sprt_termo.Length){
            gameObject.GetComponent<SpriteRenderer>().sprite=sprt_termo[sprt_id];
        }
    }
}
