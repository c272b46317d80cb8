/*
 * Runs one round of a timing game: a wheel (and, from level 31, an inner wheel) spins until the
 * player taps, and the stopping angle becomes an accuracy percentage. Start reads the level number
 * from the PlayerPrefs key "currentlevel", loads that level's sprites and sets random starting
 * rotations. Update then spins the wheels, scores the tap and runs the result block once. The
 * result block turns the score into stars, adds newly earned stars to the persisted total, records
 * the best score and writes the clear and stage-lock keys that gate later levels. Tryagain,
 * Nextlvl and Mainmenu rewrite "currentlevel" as needed and load a scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;
using System;




public class spinthewheel : MonoBehaviour
{
    /// <summary>
    /// Awake runs before Start, so the unlock banners, particles and star objects are hidden before
    /// the first frame; only the result block in Update turns them back on.
    /// </summary>
    void Awake()
    {
        Disableunlockandparticles();
    }

    public int interad;
    /// <summary>
    /// Static, so every instance shares it. Start resets it to false, and the result block sets it
    /// once the persisted counter reaches 5.
    /// </summary>
    public static bool isGameOver;
    //initiate
    SpriteRenderer spriteRing;
    SpriteRenderer spriteWheel;
    SpriteRenderer spriteinner;
    /// <summary>
    /// The persisted star total after this round's stars are added. It is only filled in by the
    /// result block, and Nextlvl compares it with the per-band star requirements.
    /// </summary>
    public int starsorig;
    /// <summary>
    /// Stars earned this round beyond the level's previously stored count, so replaying a level
    /// never adds the same star twice.
    /// </summary>
    public int starscollected;
    public Button tryagainbtn;
    public Button nextlevelbtn;
    public Button mainmenubtn;
    public GameObject buttons;
    public GameObject particles;
    Sprite spritesring;
    Sprite spriteswheel;
    Sprite spritesinner;
    public GameObject ringobj;
    public GameObject wheelobj;
    public GameObject spinwheel;
    public GameObject innerwheel;
    public GameObject percenttxt;
    public GameObject startcanvas;
    public GameObject endcanvas;
    public GameObject percenttobeatxt;
    public GameObject stagelevel;
    public GameObject percentclick;
    /// <summary>
    /// Randspin starts the outer wheel only below level 41; on levels 41+ the first tap sets this.
    /// </summary>
    public bool spinning;
    /// <summary>
    /// Set by the scoring tap. It blocks further scoring taps and opens the result block.
    /// </summary>
    public bool clicked;
    /// <summary>
    /// Below level 41, Update forces this true every frame, so a single tap scores. On 41+ it
    /// becomes true only after the first tap.
    /// </summary>
    public bool dblclicked;
    /// <summary>
    /// Cleared together with spinning at the scoring tap, so the inner wheel freezes at the angle
    /// that was measured.
    /// </summary>
    public bool innerspinning;
    public bool ringspinning;
    public GameObject bestrecord;
    public GameObject stars;
    public GameObject star1obj;
    public GameObject star2obj;
    public GameObject star3obj;
    AudioSource _audioSource;
    bool testads;

    public GameObject unlockstage;
    public GameObject unlock10;
    public GameObject unlock20;
    public GameObject unlock30;
    public GameObject unlock40;
    public GameObject unlock50;
    public GameObject unlock60;

    /// <summary>
    /// After the tap, innerangle and angle hold accuracy percentages from 0 to 100, not degrees. On
    /// levels 41+, angle is then replaced by the average of both.
    /// </summary>
    public float innerangle;
    public float angle;

    /// <summary>
    /// Guards the result block so stars, records and unlocks are written only once per scene load.
    /// </summary>
    public bool onetime;
    string culevel;
    public GameObject textfinish;
    //start
    void Start()
    {
        // This counter is persisted and grows by one on each load of this scene. The result block
        // resets it to 0 and sets isGameOver once it has reached 5.
        interad = PlayerPrefs.GetInt("interad", 0);
        interad++;
        PlayerPrefs.SetInt("interad", interad);
        PlayerPrefs.Save();

        isGameOver = false;
        Debug.Log("interad" + interad);
        // Must hold an integer string, because int.Parse on it in Start, Update and the button
        // handlers throws otherwise.
        culevel = PlayerPrefs.GetString("currentlevel");

        // Activates the inner wheel only from level 31. Its sprite below is still assigned on
        // lower levels, but the object stays hidden.
        Innerwheelinit();


        tryagainbtn.onClick.AddListener(Tryagain);
        nextlevelbtn.onClick.AddListener(Nextlvl);
        mainmenubtn.onClick.AddListener(Mainmenu);
        _audioSource = GetComponent<AudioSource>();
        //initial settings
        spriteRing = ringobj.GetComponent<SpriteRenderer>();
        spriteWheel = wheelobj.GetComponent<SpriteRenderer>();
        spriteinner = innerwheel.GetComponent<SpriteRenderer>();
        clicked = false;
        dblclicked = false;
        // The end buttons stay hidden until the scoring tap in Update reactivates them.
        buttons.SetActive(false);
        
        int levelint = int.Parse(culevel);
        // Sprites come from Resources paths built from the level string; for example, level 12
        // loads Sprites/ring12, Sprites/wheel12 and Sprites/inner12. A missing asset gives a null
        // sprite.
        string levelspring = "Sprites/ring" + culevel;
        string levelspwheel = "Sprites/wheel" + culevel;
        string levelspinner = "Sprites/inner" + culevel;
        
        spritesring = Resources.Load<Sprite>(levelspring);
        spriteswheel = Resources.Load<Sprite>(levelspwheel);
        spritesinner = Resources.Load<Sprite>(levelspinner);

        spriteRing.sprite = spritesring;
        spriteWheel.sprite = spriteswheel;
        spriteinner.sprite = spritesinner;



        int certstar2 = PlayerPrefs.GetInt("star2" + culevel);
        int certstar3 = PlayerPrefs.GetInt("star3" + culevel);
        int certtobeat = PlayerPrefs.GetInt("best" + culevel);
        int ringcolor = PlayerPrefs.GetInt("ring" + culevel);
        int wheelcolor = PlayerPrefs.GetInt("wheel" + culevel);
        //levelspecifics
        Stageinit();
        Randspin();
    }
    void Disableunlockandparticles()
    {
        unlockstage.SetActive(false);
        unlock10.SetActive(false);
        unlock20.SetActive(false);
        unlock30.SetActive(false);
        unlock40.SetActive(false);
        unlock50.SetActive(false);
        unlock60.SetActive(false);
        particles.SetActive(false);

        stars.SetActive(false);
        star1obj.SetActive(false);
        star2obj.SetActive(false);
        star3obj.SetActive(false);

    }
    /// <summary>
    /// Reloads the active scene after choosing which level it opens: the current level if its
    /// ten-level band has been cleared, otherwise the first level of that band. For example, level
    /// 14 with clear20 not "true" writes "11". Levels above 60 match no branch and keep
    /// currentlevel unchanged.
    /// </summary>
    void Tryagain()
    {
        _audioSource.Play();
        int levelint = int.Parse(culevel);
        // Clear flags are stored as strings rather than bools, and only an exact "true" counts as
        // cleared.
        string tenc = PlayerPrefs.GetString("clear10", "false");
        string twentyc = PlayerPrefs.GetString("clear20", "false");
        string thirtyc = PlayerPrefs.GetString("clear30", "false");
        string fourtyc = PlayerPrefs.GetString("clear40", "false");
        string fiftyc = PlayerPrefs.GetString("clear50", "false");
        string sixtyc = PlayerPrefs.GetString("clear60", "false");

        // Bands are tested upward, so level 0 or below also lands in this first branch.
        if (levelint <= 10)
        {
            if (tenc == "true")
            {
                PlayerPrefs.SetString("currentlevel", culevel);
            }
            else
            {
                PlayerPrefs.SetString("currentlevel", "1");
            }
        }
        else if (levelint <= 20)
        {
            if (twentyc == "true")
            {
                PlayerPrefs.SetString("currentlevel", culevel);
            }
            else
            {
                PlayerPrefs.SetString("currentlevel", "11");
            }
        }
        else if (levelint <= 30)
        {
            if (thirtyc == "true")
            {
                PlayerPrefs.SetString("currentlevel", culevel);
            }
            else
            {
                PlayerPrefs.SetString("currentlevel", "21");
            }


        }
        else if (levelint <= 40)
        {
            if (fourtyc == "true")
            {
                PlayerPrefs.SetString("currentlevel", culevel);
            }
            else
            {
                PlayerPrefs.SetString("currentlevel", "31");
            }
        }
        else if (levelint <= 50)
        {
            if (fiftyc == "true")
            {
                PlayerPrefs.SetString("currentlevel", culevel);
            }
            else
            {
                PlayerPrefs.SetString("currentlevel", "41");
            }
        }
        else if (levelint <= 60)
        {
            if (sixtyc == "true")
            {
                PlayerPrefs.SetString("currentlevel", culevel);
            }
            else
            {
                PlayerPrefs.SetString("currentlevel", "51");
            }
        }
        // Flushed to disk before the reload; Start in the reloaded scene reads currentlevel again.
        PlayerPrefs.Save();
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
    /// <summary>
    /// Advances by writing the next level to currentlevel and loading gamescene. Levels 10, 20, 30,
    /// 40 and 50 end a band. They advance only when a stored clear flag is "true" and the star
    /// total reaches 16, 40, 75, 110 or 135 respectively; otherwise the tap does nothing. Level 60
    /// returns to levelselect instead.
    /// </summary>
    void Nextlvl()
    {
        _audioSource.Play();
        int levelint = int.Parse(culevel);
        string tenc = PlayerPrefs.GetString("clear10");
        string twentyc = PlayerPrefs.GetString("clear20");
        string thirtyc = PlayerPrefs.GetString("clear30");
        string fourtyc = PlayerPrefs.GetString("clear40");
        string fiftyc = PlayerPrefs.GetString("clear50");
        string sixtyc = PlayerPrefs.GetString("clear60");
        // starsorig is the total computed by the result block, so this check depends on the round
        // having been scored first.
        if (levelint == 10)
        {
            if (tenc == "true" && starsorig >= 16)
            {
                levelint++;
                PlayerPrefs.SetString("currentlevel", levelint.ToString());
                SceneManager.LoadScene("gamescene");
            }
        }
        else if (levelint == 20)
        {
            if (twentyc == "true" && starsorig >= 40)
            {
                levelint++;
                PlayerPrefs.SetString("currentlevel", levelint.ToString());
                SceneManager.LoadScene("gamescene");
            }
        }
        else if (levelint == 30)
        {
            if (thirtyc == "true" && starsorig >= 75)
            {
                levelint++;
                PlayerPrefs.SetString("currentlevel", levelint.ToString());
                SceneManager.LoadScene("gamescene");
            }

        }
        else if (levelint == 40)
        {
            if (thirtyc == "true" && starsorig >= 110)
            {
                levelint++;
                PlayerPrefs.SetString("currentlevel", levelint.ToString());
                SceneManager.LoadScene("gamescene");
            }
        }
        else if (levelint == 50)
        {
            if (fourtyc == "true" && starsorig >= 135)
            {
                levelint++;
                PlayerPrefs.SetString("currentlevel", levelint.ToString());
                SceneManager.LoadScene("gamescene");
            }
        }
        else
        {
            // Every level below 60 that is not a band end takes the same single step; for example,
            // 23 becomes "24".
            if (levelint < 10)
            {
                levelint++;
                PlayerPrefs.SetString("currentlevel", levelint.ToString());
                SceneManager.LoadScene("gamescene");
            }
            else if (levelint < 20)
            {
                levelint++;
                PlayerPrefs.SetString("currentlevel", levelint.ToString());
                SceneManager.LoadScene("gamescene");
            }
            else if (levelint < 30)
            {
                levelint++;
                PlayerPrefs.SetString("currentlevel", levelint.ToString());
                SceneManager.LoadScene("gamescene");
            }
            else if (levelint < 40)
            {
                levelint++;
                PlayerPrefs.SetString("currentlevel", levelint.ToString());
                SceneManager.LoadScene("gamescene");
            }
            else if (levelint < 50)
            {
                levelint++;
                PlayerPrefs.SetString("currentlevel", levelint.ToString());
                SceneManager.LoadScene("gamescene");
            }
            else if (levelint < 60)
            {
                levelint++;
                PlayerPrefs.SetString("currentlevel", levelint.ToString());
                SceneManager.LoadScene("gamescene");
            }
            else if (levelint == 60)
            {
                // Sets lastlevelsel to 6, keeps currentlevel at 60 and saves both before leaving
                // for levelselect.
                PlayerPrefs.SetInt("lastlevelsel", 6);
                PlayerPrefs.SetString("currentlevel", "60");
                PlayerPrefs.Save();
                SceneManager.LoadScene("levelselect");
            }
            else
            {
                // Levels above 60 just save and go back to levelselect.
                PlayerPrefs.Save();
                SceneManager.LoadScene("levelselect");
            }
        }
    }
    /// <summary>
    /// Loads the levelselect scene and leaves currentlevel as it is.
    /// </summary>
    void Mainmenu()
    {
        _audioSource.Play();
        PlayerPrefs.Save();
        SceneManager.LoadScene("levelselect");
    }
    /// <summary>
    /// Shows the start canvas with the level number and instruction, and hides the end canvas.
    /// </summary>
    void Stageinit()
    {
        startcanvas.SetActive(true);
        endcanvas.SetActive(false);
        Startcanvasinit();

    }
    void Startcanvasinit()
    {
        int tobeat = PlayerPrefs.GetInt("tobeat");
        stagelevel.GetComponent<TextMeshProUGUI>().text = "Level " + culevel;
        // The instruction switches at 41, the first level that needs two taps.
        if (int.Parse(culevel) < 41)
        {
            percenttobeatxt.GetComponent<TextMeshProUGUI>().text = "Tap to match the colors of the wheel and ring.";
        }

        else
        {
            percenttobeatxt.GetComponent<TextMeshProUGUI>().text = "Tap to match inner wheel to outer wheel, Tap again to match Wheel to the ring";
        }
        
        // The percentage text stays hidden until the result block shows it and hides these start
        // texts.
        percenttxt.SetActive(false);

        stagelevel.SetActive(true);
        percenttobeatxt.SetActive(true);

    }

    void Randspin()
    {
        // Random.Range with ints excludes the upper bound, so the starting angle is a whole number
        // from -180 to 179 degrees.
        int randspin = UnityEngine.Random.Range(-180, 180);

        spinwheel.transform.eulerAngles = new Vector3(0, 0f, randspin);

        // Set on every level, but the inner wheel is only active from level 31.
        innerspinning = true;
        int levelint = int.Parse(culevel);
        // From level 41 the outer wheel waits for the first tap, which sets spinning in Update.
        if (levelint >= 41)
        {
            spinning = false;
        }
        else
        {
            spinning = true;
        }
        // Levels 31+ also give the inner wheel its own random start.
        if (levelint >= 31)
        {
            randspin = UnityEngine.Random.Range(-180, 180);
            innerwheel.transform.eulerAngles = new Vector3(0, 0f, randspin);
        }
    }
    /// <summary>
    /// Overwritten from PlayerPrefs on every Update, so this initial value has no lasting effect.
    /// </summary>
    public float spinspeed = 100f;
    void Update()
    {
        // Speeds are read every frame in degrees per second: wheelspeed defaults to 150 and
        // innerspeed to 250. At 150 and 60 frames per second, the wheel turns 2.5 degrees a frame.
        // Below level 31, innerspeedint stays 0.
        string spinspeedlvl = "wheelspeed" + culevel;
        float innerspeedint = 0;
        int levelint = int.Parse(culevel);
        if (levelint >= 31)
        {
            innerspeedint = PlayerPrefs.GetInt("innerspeed" + culevel, 250);
            
        }
        spinspeed = PlayerPrefs.GetInt(spinspeedlvl, 150);

        if (levelint < 41)
        {
            dblclicked = true;
        }
        if (spinning)
        {
            spinwheel.transform.Rotate(-Vector3.forward, Time.deltaTime * spinspeed);
        }
        // Levels 31–40 reach the levelint < 41 branch below instead, because dblclicked is always
        // true there.
        // Before the first tap on levels 41+, the inner wheel turns the opposite way to the outer
        // wheel.
        if (innerspinning && !dblclicked && levelint >= 31)
        {
            innerwheel.transform.Rotate(Vector3.forward, Time.deltaTime * innerspeedint);
        }
        else if (innerspinning && dblclicked && levelint >= 41)
        {
            // After the first tap on levels 41+, the inner wheel turns the same way as the outer
            // wheel, at the outer wheel's speed.
            innerwheel.transform.Rotate(-Vector3.forward, Time.deltaTime * spinspeed);
        }
        // On levels 31–40, the inner wheel keeps its own speed until the scoring tap clears
        // innerspinning. Below 31, innerspeedint is 0, so this rotates nothing.
        if (innerspinning && levelint < 41)
        {
            innerwheel.transform.Rotate(Vector3.forward, Time.deltaTime * innerspeedint);
        }
        // This check must stay above the first-tap check below. Otherwise the first tap on levels
        // 41+ would set dblclicked and score in the same frame.
        if (Input.GetMouseButtonDown(0) && !clicked && dblclicked)
        {
            _audioSource.Play();
            Handheld.Vibrate();

            clicked = true;
            buttons.SetActive(true);


            // eulerAngles.z lies in [0, 360), and values over 180 are shifted down so the angle
            // falls in (-180, 180].
            angle = spinwheel.transform.rotation.eulerAngles.z;
            angle = (angle > 180) ? angle - 360 : angle;
            spinning = false;
            innerspinning = false;
            string culetter = "";

            innerangle = innerwheel.transform.rotation.eulerAngles.z;
            innerangle = (innerangle > 180) ? innerangle - 360 : innerangle;
           



            // The score is the distance from 0 degrees as a percentage: take |angle|, then
            // |(|angle| - 180) / 1.8|. Upright (0) gives 100 and upside down (180) gives 0. For
            // example, 342 becomes -18, then 18, then |(18 - 180) / 1.8| = 90.
            if (angle < 0)
            {
                angle = angle * (-1);
            }
            angle = (float)((angle - 180) / 1.8);
            // (|angle| - 180) is never positive, so this second flip applies in every case except
            // exactly 180.
            if (angle < 0)
            {
                angle = angle * (-1);
            }
            // Anything within about 0.54 degrees of upright (99.7% or more) is raised to a perfect
            // 100.
            if (angle >= 99.7)
            {
                angle = 100;
            }
            // The inner wheel is scored the same way, but its value only affects the result on
            // levels 41+.
            if (innerangle < 0)
            {
                innerangle = innerangle * (-1);
            }
            innerangle = (float)((innerangle - 180) / 1.8);
            if (innerangle < 0)
            {
                innerangle = innerangle * (-1);
            }
            if (innerangle >= 99.7)
            {
                innerangle = 100;
            }
        }
        // On levels 41+ the first tap only starts the outer wheel; the second tap scores through
        // the block above.
        if (Input.GetMouseButtonDown(0) && levelint >= 41 && !dblclicked)
        {
            dblclicked = true;
            spinning = true;
            // Moves the outer wheel by one frame's step at once, so it starts turning on the tap
            // frame.
            spinwheel.transform.Rotate(-Vector3.forward, Time.deltaTime * spinspeed);
        }
        // Runs in the same frame as the scoring tap, because clicked is set above, and onetime
        // stops it from running again.
        if (clicked && !onetime)
        {
            if (interad >= 5)
            {
                isGameOver = true;
                interad = 0;
                PlayerPrefs.SetInt("interad", 0);
                PlayerPrefs.Save();
            }
            if (levelint >= 41)
            {
                // Two-tap levels score the mean of both wheels; for example, inner 96 and outer 90
                // give 93.
                angle = (innerangle + angle) / 2;
            }
            stars.SetActive(true);
            star1obj.SetActive(false);
            star2obj.SetActive(false);
            star3obj.SetActive(false);

            // The three star thresholds are global keys, not per-level ones. GetInt returns 0 for
            // a missing key, and every score meets 0.
            int tobeatstar = PlayerPrefs.GetInt("tobeat");
            int star2 = PlayerPrefs.GetInt("star2");
            int star3 = PlayerPrefs.GetInt("star3");

            // The level's stored star count is read once here, so all three star blocks below
            // compare against the value from before this round.
            int stagestars = PlayerPrefs.GetInt("stage" + culevel + "stars", 0);
            Debug.Log("stagestars" + stagestars);
            float bestrecordint = PlayerPrefs.GetFloat("best" + culevel, 0);

            bool _10Unlockingbool = false;
            bool _20Unlockingbool = false;
            bool _30Unlockingbool = false;
            bool _40Unlockingbool = false;
            bool _50Unlockingbool = false;
            bool _60Unlockingbool = false;

            // The message comes from the first band the score reaches, checked at 98, then 90 and
            // on down in steps of 10 to 10.
            if (angle >= 98)
            {
                textfinish.GetComponent<TextMeshProUGUI>().text = "Perfect!!";
            }
            else if(angle >= 90)
            {
                textfinish.GetComponent<TextMeshProUGUI>().text = "Great Work!";
            }
            else if (angle >= 80)
            {
                textfinish.GetComponent<TextMeshProUGUI>().text = "That’s okay ";
            }
            else if (angle >= 70)
            {
                textfinish.GetComponent<TextMeshProUGUI>().text = "Almost there buddy.";
            }
            else if (angle >= 60)
            {
                textfinish.GetComponent<TextMeshProUGUI>().text = "You can do better.";
            }
            else if (angle >= 50)
            {
                textfinish.GetComponent<TextMeshProUGUI>().text = "I’m sure you can do better";
            }
            else if (angle >= 40)
            {
                textfinish.GetComponent<TextMeshProUGUI>().text = "Try harder.";
            }
            else if (angle >= 30)
            {
                textfinish.GetComponent<TextMeshProUGUI>().text = "Are you even trying ?";
            }
            else if (angle >= 20)
            {
                textfinish.GetComponent<TextMeshProUGUI>().text = "No comment.";
            }
            else if (angle >= 10)
            {
                textfinish.GetComponent<TextMeshProUGUI>().text = "Terrible not even close ";
            }
            else
            {
                textfinish.GetComponent<TextMeshProUGUI>().text = "You might need glasses.";
            }

            // Below the pass mark the next-level button is hidden; at or above it, the button is
            // shown.
            if (tobeatstar > angle)
            {
                nextlevelbtn.gameObject.SetActive(false);
            }
            if (angle < tobeatstar)
            {
                nextlevelbtn.gameObject.SetActive(false);
                nextlevelbtn.gameObject.SetActive(false);
            }
            // Passing earns star 1. The blocks for stars 2 and 3 run after this one and overwrite
            // starscollected, so the last block that applies decides the stars gained this round.
            if (angle >= tobeatstar)
            {
                star1obj.SetActive(true);
                nextlevelbtn.gameObject.SetActive(true);

                if (stagestars == 3)
                {
                    starscollected = 0;
                }
                else if (stagestars == 2)
                {
                    starscollected = 0;
                }
                else if (stagestars == 1)
                {
                    starscollected = 0;
                }
                else if (stagestars == 0)
                {
                    starscollected = 1;
                    PlayerPrefs.SetInt("stage" + culevel + "stars", 1);
                }
                // Passing at a band-end level (10, 20 … 60) marks that band for clearing below.
                if(levelint == 10)
                {
                    _10Unlockingbool = true; 
                }
                else if(levelint == 20)
                {
                    _20Unlockingbool = true;
                }
                else if(levelint == 30)
                {
                    _30Unlockingbool = true;
                }
                else if(levelint == 40)
                {
                    _40Unlockingbool = true;
                }
                else if(levelint == 50)
                {
                    _50Unlockingbool = true;
                }
                else if(levelint == 60)
                {
                    _60Unlockingbool = true;
                }


            }
            // For example, with 1 star stored and a score that reaches star 3: the star 1 block
            // sets 0, the star 2 block sets 1 and stores 2, and the star 3 block sets 2 and stores
            // 3, so 2 new stars are added.
            if (angle >= star2)
            {
                star2obj.SetActive(true);
                if (stagestars == 3)
                {
                    starscollected = 0;
                }
                else if (stagestars == 2)
                {
                    starscollected = 0;
                }
                else if (stagestars == 1)
                {
                    starscollected = 1;
                    PlayerPrefs.SetInt("stage" + culevel + "stars", 2);
                }
                else if (stagestars == 0)
                {
                    starscollected = 2;
                    PlayerPrefs.SetInt("stage" + culevel + "stars", 2);
                }
                if (levelint == 10)
                {
                    _10Unlockingbool = true;
                }
                else if (levelint == 20)
                {
                    _20Unlockingbool = true;
                }
                else if (levelint == 30)
                {
                    _30Unlockingbool = true;
                }
                else if (levelint == 40)
                {
                    _40Unlockingbool = true;
                }
                else if (levelint == 50)
                {
                    _50Unlockingbool = true;
                }
                else if (levelint == 60)
                {
                    _60Unlockingbool = true;
                }
            }
            // Reaching star 3 also turns on the particles.
            if (angle >= star3)
            {
                star3obj.SetActive(true);
                particles.SetActive(true);
                if (stagestars == 3)
                {
                    starscollected = 0;
                }
                if (stagestars == 2)
                {
                    starscollected = 1;
                    PlayerPrefs.SetInt("stage" + culevel + "stars", 3);
                }
                if (stagestars == 1)
                {
                    starscollected = 2;
                    PlayerPrefs.SetInt("stage" + culevel + "stars", 3);
                }
                if (stagestars == 0)
                {
                    starscollected = 3;
                    PlayerPrefs.SetInt("stage" + culevel + "stars", 3);
                }
                if (levelint == 10)
                {
                    _10Unlockingbool = true;
                }
                else if (levelint == 20)
                {
                    _20Unlockingbool = true;
                }
                else if (levelint == 30)
                {
                    _30Unlockingbool = true;
                }
                else if (levelint == 40)
                {
                    _40Unlockingbool = true;
                }
                else if (levelint == 50)
                {
                    _50Unlockingbool = true;
                }
                else if (levelint == 60)
                {
                    _60Unlockingbool = true;
                }
            }
            // The new total is the stored global count plus only the newly earned stars.
            starsorig = PlayerPrefs.GetInt("starscollected");
            starsorig += starscollected;

            PlayerPrefs.SetInt("starscollected", starsorig);
            // F2 keeps two decimals; for example, 93.456 shows as "93.46% accurate!".
            string showPercent = angle.ToString("F2");
            percenttxt.GetComponent<TextMeshProUGUI>().text = showPercent + "% accurate!";

            // The best-record line first shows the stored best; it is replaced below with a NEW
            // label when this score beats it.
            float bestrecordfi = PlayerPrefs.GetFloat("best" + culevel, 0);
            string bestrecword = bestrecordfi.ToString("F2");

            bestrecord.GetComponent<TextMeshProUGUI>().text = "BESTRECORD: " + bestrecword + "%";

            string tenc = PlayerPrefs.GetString("clear10");
            string twentyc = PlayerPrefs.GetString("clear20");
            string thirtyc = PlayerPrefs.GetString("clear30");
            string fourtyc = PlayerPrefs.GetString("clear40");
            string fiftyc = PlayerPrefs.GetString("clear50");
            string sixtyc = PlayerPrefs.GetString("clear60");
            // The comparison is strict, so equalling the old best is not a new record. The best is
            // stored as a float per level.
            if (angle > bestrecordint)
            {
                bestrecord.GetComponent<TextMeshProUGUI>().text = "NEW! BEST RECORD: " + showPercent + "%";
                PlayerPrefs.SetFloat("best" + culevel, angle); 
            }
            // Only one band is cleared per round. Clearing sets clearN to "true", sets every stage
            // up to N to lock 0, and hides the next-level button even after a pass. The local flag
            // copy is updated too, so the unlock checks below see the clear in the same round.
            if (_10Unlockingbool)
            {
                PlayerPrefs.SetString("clear10", "true");
                tenc = "true";
                for (int i = 1; i < 11; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }
                nextlevelbtn.gameObject.SetActive(false);
                
            }
            else if (_20Unlockingbool)
            {
                PlayerPrefs.SetString("clear20", "true");
                twentyc = "true";
                for (int i = 1; i < 21; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }
                nextlevelbtn.gameObject.SetActive(false);
            }
            else if (_30Unlockingbool)
            {
                PlayerPrefs.SetString("clear30", "true");
                thirtyc = "true";
                for (int i = 1; i < 31; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }
                nextlevelbtn.gameObject.SetActive(false);
            }
            else if (_40Unlockingbool)
            {
                PlayerPrefs.SetString("clear40", "true");
                fourtyc = "true";
                for (int i = 1; i < 41; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }
                nextlevelbtn.gameObject.SetActive(false);
            }
            else if (_50Unlockingbool)
            {
                PlayerPrefs.SetString("clear50", "true");
                fiftyc = "true";
                for (int i = 1; i < 51; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }
                nextlevelbtn.gameObject.SetActive(false);
            }
            else if (_60Unlockingbool)
            {
                PlayerPrefs.SetString("clear60", "true");
                for (int i = 1; i < 61; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }
                nextlevelbtn.gameObject.SetActive(false);
            }


            // A band's next stage opens once its clear flag is "true", the star total reaches the
            // threshold, and that stage is still locked (a missing lock key counts as 1). For
            // example, clear10 "true" with 16 stars unlocks stages 1–11, shows the banner and sets
            // lastlevelsel to 2.
            if (tenc == "true" && starsorig >= 16 && PlayerPrefs.GetInt("stage11lock",1) == 1)
            {
                unlockstage.SetActive(true);
                unlock10.SetActive(true);
                PlayerPrefs.SetInt("lastlevelsel", 2);
                for (int i = 1; i < 12; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }
            }
            // Later bands follow the same pattern with 40, 75, 110 and 135 stars and lastlevelsel
            // 3 to 6. The lock check keeps each banner from showing again once its stage is open.
            if (twentyc == "true" && starsorig >= 40 && PlayerPrefs.GetInt("stage21lock",1) == 1)
            {
                unlockstage.SetActive(true);
                unlock20.SetActive(true);
                PlayerPrefs.SetInt("lastlevelsel", 3);
                for (int i = 1; i < 22; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }
            }
            if (thirtyc == "true" && starsorig >= 75 && PlayerPrefs.GetInt("stage31lock", 1) == 1)
            {
                unlockstage.SetActive(true);
                unlock30.SetActive(true);
                PlayerPrefs.SetInt("lastlevelsel", 4);
                for (int i = 1; i < 32; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }
            }
            if (fourtyc == "true" && starsorig >= 110 && PlayerPrefs.GetInt("stage41lock", 1) == 1)
            {
                unlockstage.SetActive(true);
                unlock40.SetActive(true);
                PlayerPrefs.SetInt("lastlevelsel", 5);
                for (int i = 1; i < 42; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }
            }
            if (fiftyc == "true" && starsorig >= 135 && PlayerPrefs.GetInt("stage51lock",1) == 1)
            {
                unlockstage.SetActive(true);
                unlock50.SetActive(true);
                PlayerPrefs.SetInt("lastlevelsel", 6);
                for (int i = 1; i < 52; i++)
                {
                    PlayerPrefs.SetInt("stage" + i + "lock", 0);
                }
            }


            // Switches the display from the start texts to the percentage, then saves every key
            // written above in one call.
            percenttxt.SetActive(true);
            stagelevel.SetActive(false);
            percenttobeatxt.SetActive(false);
            PlayerPrefs.Save();
            onetime = true;
        }
    }
    /// <summary>
    /// The inner wheel is shown only from level 31 upward.
    /// </summary>
    void Innerwheelinit()
    {
        if (int.Parse(culevel) >= 31)
        {
            innerwheel.SetActive(true);
        }
        else
        {
            innerwheel.SetActive(false);
        }
    }
}
