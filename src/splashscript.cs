/*
 * Plays a short splash sequence and then loads the mainmenu scene. Start shows ten objects and
 * starts the gotonext coroutine. The coroutine waits one second, plays the attached AudioSource
 * and hides the objects in order from s1 to s10 in short steps. After a final one-second wait, it
 * loads mainmenu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;



public class splashscript : MonoBehaviour
{
    public GameObject s1;
    public GameObject s2;
    public GameObject s3;
    public GameObject s4;
    public GameObject s5;
    public GameObject s6;
    public GameObject s7;
    public GameObject s8;
    public GameObject s9;
    public GameObject s10; 
    AudioSource _audioSource;
    void Start()
    {
        // StartCoroutine runs gotonext up to its first yield at once, before _audioSource is
        // assigned. This works because the coroutine first uses _audioSource after its one-second
        // wait.
        StartCoroutine(gotonext());
        _audioSource = GetComponent<AudioSource>();
        // Stopped here so the sound starts only when the coroutine plays it at the one-second
        // mark.
        _audioSource.Stop();
        s1.SetActive(true);
        s2.SetActive(true);
        s3.SetActive(true);
        s4.SetActive(true);
        s5.SetActive(true);
        s6.SetActive(true);
        s7.SetActive(true);
        s8.SetActive(true);
        s9.SetActive(true);
        s10.SetActive(true);
    }

    IEnumerator gotonext()
    {
        float trans = 0.7f;
        var tempColor = s1.GetComponent<Renderer>().material.color;
        tempColor.a = trans;
        // The full sequence is 1 s, then eight 0.05 s waits, one 0.054 s wait and a last 1 s,
        // about 2.454 s before mainmenu loads.
        yield return new WaitForSeconds(1f);
        _audioSource.Play();
        tempColor = s2.GetComponent<Renderer>().material.color;
        tempColor.a = trans;
        s1.SetActive(false);
        yield return new WaitForSeconds(0.05f);
        tempColor = s3.GetComponent<Renderer>().material.color;
        tempColor.a = trans;
        s2.SetActive(false);
        yield return new WaitForSeconds(0.05f);
        tempColor = s4.GetComponent<Renderer>().material.color;
        tempColor.a = trans;
        s3.SetActive(false);
        yield return new WaitForSeconds(0.05f);
        tempColor = s5.GetComponent<Renderer>().material.color;
        tempColor.a = trans;
        s4.SetActive(false);
        yield return new WaitForSeconds(0.05f);
        tempColor = s6.GetComponent<Renderer>().material.color;
        tempColor.a = trans;
        s5.SetActive(false);
        yield return new WaitForSeconds(0.05f);
        tempColor = s7.GetComponent<Renderer>().material.color;
        tempColor.a = trans;
        s6.SetActive(false);
        yield return new WaitForSeconds(0.05f);
        tempColor = s8.GetComponent<Renderer>().material.color;
        tempColor.a = trans;
        s7.SetActive(false);
        yield return new WaitForSeconds(0.05f);
        tempColor = s9.GetComponent<Renderer>().material.color;
        tempColor.a = trans;
        s8.SetActive(false);
        yield return new WaitForSeconds(0.05f);
        tempColor = s10.GetComponent<Renderer>().material.color;
        tempColor.a = trans;
        s9.SetActive(false);
        yield return new WaitForSeconds(0.054f);
        s10.SetActive(false);
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("mainmenu");
    }
    void Update()
    {
        
    }
}
