/*
 * Main menu: Start binds the buttons to handlers and shows the saved star count, and each handler
 * reads or writes PlayerPrefs keys shared with other scenes. Play rounds the saved "currentlevel"
 * down to the first level of its block of ten and opens "gamescene". The other buttons open level
 * select, set all sixty "stageNlock" flags and the six "clearN" flags together, or set the star
 * count to 999.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;




public class mainmenuscript : MonoBehaviour
{
    public Button playbtn, selectlevel, lockall, unlockall, stars999; 
    AudioSource _audioSource;
    public GameObject starscollectedtxt, bg, titlebgs, swheel;
    SpriteRenderer spritebg;
    Sprite spritesbg;
    SpriteRenderer titlebg;
    Sprite titlesbg;
    SpriteRenderer startwheel;
    Sprite startswheel;
 

    // Start is called before the first frame update
    void Start()
    {
        _audioSource = GetComponent<AudioSource>();
        playbtn.onClick.AddListener(playlvl);
        selectlevel.onClick.AddListener(selectlvl);
        playbtn.gameObject.SetActive(true);
        selectlevel.gameObject.SetActive(true);

        unlockall.onClick.AddListener(unlockalllevels);
        lockall.onClick.AddListener(lockalllevels);
        stars999.onClick.AddListener(stars999unlock);

        int stars;
        stars = PlayerPrefs.GetInt("starscollected");
        // The label is filled only here, so handlers that change the count must update it
        // themselves.
        starscollectedtxt.GetComponent<TextMeshProUGUI>().text = "" + stars;


    }

    private void playlvl()
    {
        _audioSource.Play();
        int currlvl;
        // The "1" default covers only a missing key; Int32.Parse throws if the stored string is
        // not an integer. Example: a saved "17" is over 10 but within 20, so the run restarts at
        // level 11.
        currlvl = Int32.Parse(PlayerPrefs.GetString("currentlevel", "1"));
        if (currlvl <= 10)
        {
            PlayerPrefs.SetString("currentlevel", "1");
            SceneManager.LoadScene("gamescene");
        }else if (currlvl <= 20)
        {
            PlayerPrefs.SetString("currentlevel", "11");
            SceneManager.LoadScene("gamescene");
        }
        else if (currlvl <= 30)
        {
            PlayerPrefs.SetString("currentlevel", "21");
            SceneManager.LoadScene("gamescene");
        }
        else if (currlvl <= 40)
        {
            PlayerPrefs.SetString("currentlevel", "31");
            SceneManager.LoadScene("gamescene");
        }
        else if (currlvl <= 50)
        {
            PlayerPrefs.SetString("currentlevel", "41");
            SceneManager.LoadScene("gamescene");
        }
        else if (currlvl <= 60)
        {
            PlayerPrefs.SetString("currentlevel", "51");
            SceneManager.LoadScene("gamescene");
        }else {
            // Any value above 60 resets the level to 1 and loads "scene110" instead; values of 0
            // or below fall into the first branch.
            PlayerPrefs.SetString("currentlevel", "1");
            SceneManager.LoadScene("scene110");
        }
    }

    private void selectlvl()
    {
        _audioSource.Play();
        SceneManager.LoadScene("levelselect");
    }

    private void unlockalllevels()
    {
        for (int x=1; x <= 60; x++){
            // Writes 0 into each key from "stage1lock" to "stage60lock"; lockalllevels writes 1
            // into the same keys.
            PlayerPrefs.SetInt("stage" + x + "lock", 0);
            
        }
        // The six clear flags are set alongside the lock flags so both stay in step.
        PlayerPrefs.SetString("clear10", "true");
        PlayerPrefs.SetString("clear20", "true");
        PlayerPrefs.SetString("clear30", "true");
        PlayerPrefs.SetString("clear40", "true");
        PlayerPrefs.SetString("clear50", "true");
        PlayerPrefs.SetString("clear60", "true");

        PlayerPrefs.Save();
    }

        private void lockalllevels()
    {
        for (int x=1; x <= 60; x++){
            PlayerPrefs.SetInt("stage" + x + "lock", 1);
            
        }
        PlayerPrefs.SetString("clear10", "false");
        PlayerPrefs.SetString("clear20", "false");
        PlayerPrefs.SetString("clear30", "false");
        PlayerPrefs.SetString("clear40", "false");
        PlayerPrefs.SetString("clear50", "false");
        PlayerPrefs.SetString("clear60", "false");

        PlayerPrefs.Save();
    }

    private void stars999unlock()
    {
        PlayerPrefs.SetInt("starscollected", 999);
        PlayerPrefs.Save();
        // Start read the count only once, so the label is updated here directly.
        starscollectedtxt.GetComponent<TextMeshProUGUI>().text = "" + 999;
    }

    private void Update()
    {
    }
}
