/*
 * Each frame, shows sprt_compteur[sprt_id] on this object's SpriteRenderer.
 */
using UnityEngine;
public class Compteur : MonoBehaviour
{
    public Sprite[] sprt_compteur;
    public int sprt_id;

    void Update()
    {
        // Out-of-range ids keep the current sprite.
        if(sprt_id>=0 && sprt_id<sprt_compteur.Length){
            gameObject.GetComponent<SpriteRenderer>().sprite=sprt_compteur[sprt_id];
        }
    }
}
