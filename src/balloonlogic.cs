/*
 * Shows the balloon and hides it after a delay of seconds.
 */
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
        // Cancels any pending hide so each call restarts the full delay.
        StopAllCoroutines();
        StartCoroutine(fadeballoon());
    }

    IEnumerator fadeballoon()
    {
        yield return new WaitForSeconds(seconds);
        balloon.SetActive(false);
    }
}
