using System.Collections;
using System.Collections.Generic;
using UnityEngine;



public class balloonlogic : MonoBehaviour
{
    public GameObject balloon;
    public float seconds = 3f;



    public void ShowBallon()
    {
        balloon.SetActive(true);
        // Each call starts its own timer, so an earlier timer can hide a balloon that was shown
        // again.
        StartCoroutine(fadeballoon());
    }

    IEnumerator fadeballoon()
    {
        yield return new WaitForSeconds(seconds);
        balloon.SetActive(false);
    }
}
