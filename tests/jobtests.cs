/*
 * Drives the whole game through the same text commands as example/ and checks scenes, objects,
 * PlayerPrefs and what is printed to the console. Each test gets a fresh game and its own
 * PlayerPrefs file from the gametest constructor. "wait s" runs round(s / 0.01) frames. A click
 * runs one frame itself, and a scene asked for in that frame is loaded at its end. The "wait 0.02"
 * that follows gives the new scene's scripts their Start and one Update.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// One short test for each job of shared/JOBS.md, through the game's start.
/// </summary>
public class jobtests : gametest
{
    [Fact]
    public void splash_hides_its_pictures_one_at_a_time_and_opens_the_main_menu_at_about_245_seconds()
    {
        var splash = find<splashscript>();
        Assert.True(splash.s1.activeSelf);
        // 102 frames: the first picture is hidden by then and the second is still shown.
        run("wait 1.02");
        Assert.False(splash.s1.activeSelf);
        Assert.True(splash.s2.activeSelf);
        Assert.True(splash.GetComponent<AudioSource>().isPlaying);
        // 240 frames in all, so the splash is still running.
        run("wait 1.38");
        Assert.False(splash.s10.activeSelf);
        Assert.Equal("splash", scene);
        // 250 frames in all; the main menu has loaded by now.
        run("wait 0.1");
        Assert.Equal("mainmenu", scene);
    }

    [Fact]
    public void ads_load_a_bottom_banner_and_show_the_interstitial_on_every_fifth_game()
    {
        play(1);
        // output holds everything printed since the constructor, so the counts below are running
        // totals.
        Assert.Contains("ad: banner YOUR_BANNER_AD_UNIT_ID at Bottom", output.ToString());
        for (int load = 1; load <= 10; load++)
        {
            tapat(90);
            run("wait 0.02");
            // Integer division gives the expected total: loads 1 to 4 give 0, loads 5 to 9 give 1,
            // and load 10 gives 2.
            Assert.Equal(load / 5, Regex.Matches(output.ToString(), "ad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID").Count);
            run("click tryagainbtn", "wait 0.02");
        }
    }

    [Fact]
    public void a_splash_loaded_again_keeps_one_banner_and_a_fifth_game_left_untapped_shows_the_interstitial_next_game()
    {
        play(1);
        for (int load = 1; load <= 4; load++)
        {
            tapat(90);
            run("wait 0.02", "click tryagainbtn", "wait 0.02");
        }
        // This only sets player.pending. The splash loads at the end of the first frame of the
        // following wait.
        SceneManager.LoadScene("splash");
        run("wait 2.6");
        // One banner across the whole run, even after a second splash.
        Assert.Single(Regex.Matches(output.ToString(), "ad: banner"));
        run("click playbtn", "wait 0.02");
        tapat(90);
        run("wait 0.02");
        // The interstitial count carries over the splash reload, so this game still gets it.
        Assert.Single(Regex.Matches(output.ToString(), "ad: interstitial"));
    }

    [Fact]
    public void first_run_writes_the_defaults_once_and_the_next_start_keeps_the_progress()
    {
        mainmenu();
        Assert.Equal(new[] { 80, 90, 98 }, new[] { PlayerPrefs.GetInt("tobeat"), PlayerPrefs.GetInt("star2"), PlayerPrefs.GetInt("star3") });
        Assert.Equal(100, PlayerPrefs.GetInt("wheelspeed1"));
        Assert.Equal(300, PlayerPrefs.GetInt("innerspeed60"));
        // The -1 defaults tell a written 0 apart from a missing key.
        Assert.Equal(0, PlayerPrefs.GetInt("stage60stars", -1));
        Assert.Equal(0, PlayerPrefs.GetFloat("best60", -1));
        Assert.Equal(1, PlayerPrefs.GetInt("stage60lock"));
        Assert.Equal("false", PlayerPrefs.GetString("clear60"));
        Assert.Equal(1, PlayerPrefs.GetInt("lastlevelsel"));
        Assert.Equal("1", PlayerPrefs.GetString("currentlevel"));
        PlayerPrefs.SetInt("starscollected", 7);
        PlayerPrefs.SetInt("stage60lock", 0);
        PlayerPrefs.Save();
        // start clears the keys and reads the saved file again. The 0 kept for stage60lock shows
        // the defaults were not written a second time.
        game.start();
        Assert.Equal("7", text(mainmenu().starscollectedtxt));
        Assert.Equal(0, PlayerPrefs.GetInt("stage60lock"));
    }

    [Fact]
    public void main_menu_shows_the_star_total_and_plays_from_the_first_level_of_the_group()
    {
        // These are set before the splash ends, so the main menu reads them instead of first-run
        // defaults.
        PlayerPrefs.SetString("newrun", "false");
        PlayerPrefs.SetInt("starscollected", 12);
        PlayerPrefs.SetString("currentlevel", "15");
        Assert.Equal("12", text(mainmenu().starscollectedtxt));
        run("click playbtn", "wait 0.02");
        // The current level is 15, and play is expected to open 11.
        Assert.Equal("Level 11", text(find<spinthewheel>().stagelevel));
    }

    [Fact]
    public void main_menu_locks_and_unlocks_every_level_and_gives_999_stars()
    {
        mainmenu();
        // No wait follows, because the click's own frame is enough for a change that only touches
        // PlayerPrefs.
        run("click lockall");
        Assert.Equal(1, PlayerPrefs.GetInt("stage1lock"));
        Assert.Equal("false", PlayerPrefs.GetString("clear10"));
        run("click unlockall", "click stars999", "click selectlevel", "wait 0.02");
        var select = find<levelSelectScript>();
        Assert.Equal("999", text(select.starscollectedtxt));
        Assert.False(select.locks60.activeSelf);
        Assert.Equal("true", PlayerPrefs.GetString("clear60"));
        run("click stage60", "wait 0.02");
        Assert.Equal("Level 60", text(find<spinthewheel>().stagelevel));
    }

    [Fact]
    public void one_music_player_lives_across_scenes_and_plays_and_stops()
    {
        mainmenu();
        var music = musicscript.Instance;
        run("click selectlevel", "wait 0.02", "click backbtn", "wait 0.02");
        Assert.Equal("mainmenu", scene);
        // Single inside find also proves that no second music player survives the return to the
        // menu.
        Assert.Same(music, find<musicscript>());
        music.PlayMusic();
        Assert.True(music.GetComponent<AudioSource>().isPlaying);
        music.StopMusic();
        Assert.False(music.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void level_select_shows_earned_stars_and_locks_and_opens_unlocked_levels()
    {
        mainmenu();
        PlayerPrefs.SetInt("starscollected", 4);
        PlayerPrefs.SetInt("stage1stars", 3);
        PlayerPrefs.SetInt("stage2stars", 1);
        PlayerPrefs.SetInt("stage2lock", 0);
        run("click selectlevel", "wait 0.02");
        var select = find<levelSelectScript>();
        Assert.Equal("4", text(select.starscollectedtxt));
        // loaded hides every object named like s1st3 when level select opens, so an active star
        // was turned on by the scene's script.
        Assert.True(select.s1st3.activeSelf);
        Assert.True(select.s2st1.activeSelf);
        Assert.False(select.s2st2.activeSelf);
        Assert.False(select.locks2.activeSelf);
        Assert.True(select.locks3.activeSelf);
        // stage3 is still locked, so the click leaves the scene unchanged.
        run("click stage3", "wait 0.02");
        Assert.Equal("levelselect", scene);
        run("click stage2", "wait 0.02");
        Assert.Equal("Level 2", text(find<spinthewheel>().stagelevel));
        run("click mainmenubtn", "wait 0.02", "click backbtn", "wait 0.02");
        Assert.Equal("mainmenu", scene);
    }

    [Fact]
    public void a_level_shows_its_sprites_and_text_turns_its_wheel_and_scores_a_tap()
    {
        var level = play(1);
        Assert.Equal("ring1", level.ringobj.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("wheel1", level.wheelobj.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("inner1", level.innerwheel.GetComponent<SpriteRenderer>().sprite.name);
        Assert.False(level.innerwheel.activeSelf);
        Assert.Equal("Tap to match the colors of the wheel and ring.", text(level.percenttobeatxt));
        float turn = level.spinwheel.transform.eulerAngles.z;
        // Ten frames. The wheel is expected 10 degrees back, modulo 360, compared to two decimal
        // places.
        run("wait 0.1");
        Assert.Equal((turn + 350) % 360, level.spinwheel.transform.eulerAngles.z, 2);
        Assert.False(level.buttons.activeSelf);
        // This is a tap at whatever angle the wheel reached, so only the shape of the percentage
        // is checked.
        run("tap");
        Assert.Matches(@"^\d+\.\d\d% accurate!$", text(level.percenttxt));
        Assert.NotEmpty(text(level.textfinish));
        Assert.StartsWith("NEW! BEST RECORD: ", text(level.bestrecord));
        Assert.True(level.buttons.activeSelf);
    }

    [Fact]
    public void a_perfect_tap_gives_three_stars_to_the_level_and_the_total_and_a_new_best()
    {
        play(1);
        // tapat sets the wheel one step back, so the tap's own frame scores it at exactly 0
        // degrees.
        var level = tapat(0);
        Assert.Equal("100.00% accurate!", text(level.percenttxt));
        Assert.True(level.star3obj.activeSelf);
        Assert.Equal(3, PlayerPrefs.GetInt("stage1stars"));
        Assert.Equal(3, PlayerPrefs.GetInt("starscollected"));
        Assert.Equal(100, PlayerPrefs.GetFloat("best1"));
    }

    [Fact]
    public void after_a_result_next_level_opens_the_next_one_and_main_menu_opens_level_select()
    {
        play(2);
        tapat(0);
        run("click nextlevelbtn", "wait 0.02");
        Assert.Equal("Level 3", text(find<spinthewheel>().stagelevel));
        tapat(0);
        run("click mainmenubtn", "wait 0.02");
        Assert.Equal("levelselect", scene);
    }

    [Fact]
    public void gamescript_marks_the_game_over_two_seconds_after_it_starts()
    {
        // The script is added on its own GameObject outside the build list. After 190 frames two
        // seconds have not yet passed.
        run("add GameScript", "wait 1.9");
        Assert.False(GameScript.isGameOver);
        // 210 frames, just past two seconds.
        run("wait 0.2");
        Assert.True(GameScript.isGameOver);
        Assert.Contains("GAME OVER", output.ToString());
    }

    [Fact]
    public void playerprefinitialize_resets_levels_1_to_31_and_the_thresholds()
    {
        mainmenu();
        PlayerPrefs.SetInt("stage31stars", 3);
        // Level 32 is outside the reset range, so it is the control for the upper bound.
        PlayerPrefs.SetInt("stage32stars", 3);
        PlayerPrefs.SetInt("stage31lock", 0);
        PlayerPrefs.SetInt("starscollected", 6);
        PlayerPrefs.SetInt("tobeat", 50);
        run("add playerprefinitialize", "wait 0.02");
        Assert.Equal(0, PlayerPrefs.GetInt("stage31stars"));
        Assert.Equal(3, PlayerPrefs.GetInt("stage32stars"));
        Assert.Equal(1, PlayerPrefs.GetInt("stage31lock"));
        Assert.Equal(0, PlayerPrefs.GetInt("starscollected"));
        Assert.Equal(80, PlayerPrefs.GetInt("tobeat"));
    }
}
