/*
 * Drives the wheel game through the shared gametest helpers. Each test opens a level or the main
 * menu, then taps, waits or clicks. It then checks the shown text, the active objects and the
 * PlayerPrefs keys. PlayerPrefs values are set after play and before the tap they must affect.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules, branches and error paths that the jobs rest on.
/// </summary>
public class scoringtests : gametest
{
    /// <summary>
    /// Both 90 and 270 give 50.00, so the offset counts either way round the wheel; 0.5 is just off
    /// aligned yet must read exactly 100.00.
    /// </summary>
    [Theory]
    [InlineData(90f, "50.00")]
    [InlineData(270f, "50.00")]
    [InlineData(0.5f, "100.00")]
    public void accuracy_is_100_aligned_and_50_a_quarter_turn_either_way_and_snaps_from_99_7(float turn, string accuracy)
    {
        play(1);
        Assert.Equal(accuracy + "% accurate!", text(tapat(turn).percenttxt));
    }

    [Fact]
    public void from_level_41_the_first_tap_starts_the_wheel_and_the_second_scores_the_mean_of_both()
    {
        var level = play(41);
        float turn = level.spinwheel.transform.eulerAngles.z;
        // Until the first tap the wheel must hold its angle through the wait; that tap must start
        // it without showing a score.
        run("wait 0.1");
        Assert.Equal(turn, level.spinwheel.transform.eulerAngles.z);
        run("tap", "wait 0.1");
        Assert.False(level.percenttxt.activeSelf);
        Assert.NotEqual(turn, level.spinwheel.transform.eulerAngles.z);
        // Taps aligned and a quarter turn off score 100 and 50, which average to 75.00.
        tapat(0, 90);
        Assert.Equal("75.00% accurate!", text(level.percenttxt));
    }

    [Fact]
    public void from_level_31_the_inner_wheel_turns_the_other_way_at_its_own_speed()
    {
        var level = play(31);
        Assert.True(level.innerwheel.activeSelf);
        float inner = level.innerwheel.transform.eulerAngles.z;
        float wheel = level.spinwheel.transform.eulerAngles.z;
        // Over the 0.1 second wait the inner wheel gains 15 degrees; +340 modulo 360 means the
        // outer wheel turns 20 degrees back.
        run("wait 0.1");
        Assert.Equal((inner + 15) % 360, level.innerwheel.transform.eulerAngles.z, 2);
        Assert.Equal((wheel + 340) % 360, level.spinwheel.transform.eulerAngles.z, 2);
    }

    /// <summary>
    /// Neighbouring turns such as 3.5 and 3.75, or 35.5 and 36.5, pin where one message band ends
    /// and the next begins.
    /// </summary>
    [Theory]
    [InlineData(3.5f, "Perfect!!")]
    [InlineData(3.75f, "Great Work!")]
    [InlineData(35.5f, "That’s okay ")]
    [InlineData(36.5f, "Almost there buddy.")]
    [InlineData(162.5f, "You might need glasses.")]
    public void the_message_follows_the_accuracy_band(float turn, string message)
    {
        play(1);
        Assert.Equal(message, text(tapat(turn).textfinish));
    }

    /// <summary>
    /// Turn 14 yields two stars and turn 0 three. With one earned, 14 adds 1 and 0 adds 2; with
    /// three earned, 0 adds none.
    /// </summary>
    [Theory]
    [InlineData(1, 14f, 1)]
    [InlineData(1, 0f, 2)]
    [InlineData(3, 0f, 0)]
    public void only_stars_above_the_level_s_earned_ones_add_to_the_total(int earned, float turn, int added)
    {
        play(1);
        PlayerPrefs.SetInt("stage1stars", earned);
        PlayerPrefs.SetInt("starscollected", 10);
        tapat(turn);
        Assert.Equal(10 + added, PlayerPrefs.GetInt("starscollected"));
        Assert.Equal(earned + added, PlayerPrefs.GetInt("stage1stars"));
    }

    [Fact]
    public void the_best_record_changes_only_when_beaten()
    {
        play(1);
        PlayerPrefs.SetFloat("best1", 95);
        // Turn 14 scores below 95, so both the shown and the saved record stay 95.
        var level = tapat(14);
        Assert.Equal("BESTRECORD: 95.00%", text(level.bestrecord));
        Assert.Equal(95, PlayerPrefs.GetFloat("best1"));
    }

    [Fact]
    public void below_80_there_is_no_star_and_no_next_level()
    {
        play(1);
        var level = tapat(40);
        Assert.False(level.star1obj.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("starscollected"));
        // The hidden button must be reported in the run output.
        run("click nextlevelbtn");
        Assert.Contains("nextlevelbtn is hidden", output.ToString());
    }
}

public class progresstests : gametest
{
    [Fact]
    public void a_star_on_level_10_clears_the_group_but_15_stars_unlock_nothing_more()
    {
        var level = play(10);
        // An aligned tap adds three stars, so 12 becomes 15: clear10 is set, yet stage11lock stays
        // 1 and the banner and next button stay hidden.
        PlayerPrefs.SetInt("starscollected", 12);
        tapat(0);
        Assert.Equal("true", PlayerPrefs.GetString("clear10"));
        Assert.Equal(0, PlayerPrefs.GetInt("stage9lock"));
        Assert.Equal(1, PlayerPrefs.GetInt("stage11lock"));
        Assert.False(level.unlock10.activeSelf);
        Assert.False(level.nextlevelbtn.gameObject.activeSelf);
    }

    [Fact]
    public void with_16_stars_a_cleared_group_unlocks_level_11_once_with_its_banner_and_level_select_opens_on_page_2()
    {
        var level = play(10);
        // 13 plus three makes 16, which opens level 11; a second aligned tap after retrying must
        // not show the banner again.
        PlayerPrefs.SetInt("starscollected", 13);
        tapat(0);
        Assert.True(level.unlockstage.activeSelf);
        Assert.True(level.unlock10.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("stage11lock"));
        run("click tryagainbtn", "wait 0.02");
        Assert.Equal("Level 10", text(find<spinthewheel>().stagelevel));
        level = tapat(0);
        Assert.False(level.unlock10.activeSelf);
        run("click mainmenubtn", "wait 0.02");
        var select = find<levelSelectScript>();
        Assert.True(select.secondstages.activeSelf);
        Assert.False(select.firststages.activeSelf);
        Assert.False(select.locks11.activeSelf);
    }

    [Fact]
    public void try_again_goes_back_to_the_first_level_of_an_uncleared_group_and_stays_in_a_cleared_one()
    {
        // Level 13's group is uncleared, so retry goes to level 11; once clear20 is set by hand,
        // retry from level 12 stays there.
        play(13);
        tapat(0);
        run("click tryagainbtn", "wait 0.02");
        Assert.Equal("Level 11", text(find<spinthewheel>().stagelevel));
        tapat(0);
        run("click nextlevelbtn", "wait 0.02");
        PlayerPrefs.SetString("clear20", "true");
        tapat(0);
        run("click tryagainbtn", "wait 0.02");
        Assert.Equal("Level 12", text(find<spinthewheel>().stagelevel));
    }

    [Fact]
    public void play_past_level_60_asks_for_scene110_which_is_not_in_the_build_and_stays()
    {
        mainmenu();
        // For 61 the play button asks for scene110, and the failed load leaves the main menu in
        // place.
        PlayerPrefs.SetString("currentlevel", "61");
        run("click playbtn", "wait 0.02");
        Assert.Contains("Scene 'scene110' couldn't be loaded", output.ToString());
        Assert.Equal("mainmenu", scene);
    }
}

public class levelselecttests : gametest
{
    /// <summary>
    /// Maps the six page objects to 1–6; Single throws unless exactly one is active.
    /// </summary>
    static int page(levelSelectScript select)
    {
        var pages = new[] { select.firststages, select.secondstages, select.thirdstages, select.fourthstages, select.fifthstages, select.sixthstages };
        return pages.Select((o, i) => o.activeSelf ? i + 1 : 0).Single(i => i > 0);
    }

    [Fact]
    public void it_opens_on_the_last_chosen_page_and_each_next_and_back_button_turns_one_page()
    {
        mainmenu();
        PlayerPrefs.SetInt("lastlevelsel", 4);
        run("click selectlevel", "wait 0.02");
        var select = find<levelSelectScript>();
        Assert.Equal(4, page(select));
        // Each pair is a button and the page it must reach: 4 down to 1, up to 6, then back to 4,
        // with every click saved to lastlevelsel.
        var steps = new[] { ("back4", 3), ("backs3", 2), ("backs2", 1), ("nextbtn", 2), ("nextbtn2", 3), ("next3", 4), ("next4", 5), ("next5", 6), ("back6", 5), ("back5", 4) };
        foreach (var (button, expected) in steps)
        {
            run("click " + button);
            Assert.Equal(expected, page(select));
            Assert.Equal(expected, PlayerPrefs.GetInt("lastlevelsel"));
        }
    }
}
