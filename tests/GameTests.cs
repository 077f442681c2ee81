/*
 * Drives the game through the example host, as a player would: each test sets the game's statics,
 * lays out the build settings through Program.Begin, and then sends typed commands and checks the
 * text screen returned by Program.Command. Open goes straight to a build index through Engine.Load
 * and skips the menus, then runs a "wait" so that Start and the first Update have run before
 * anything is checked. The statics persist from one test to the next, so every test must begin
 * through Begin or Open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MoonSharp.Interpreter;
using UnityEngine;
using Xunit;

// The game's statics are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// MovePlayer's flags: interaction, interact1 to interact9 and helped.
    /// </summary>
    static IEnumerable<FieldInfo> Flags
    {
        // Gathered by reflection, so Begin resets a flag added to MovePlayer without this list
        // needing a change.
        get { return typeof(MovePlayer).GetFields().Where(f => f.IsStatic && f.FieldType == typeof(int)); }
    }

    /// <summary>
    /// Sets the game's statics, then starts the host at the Start scene.
    /// </summary>
    static string Begin(string language = "English", int score = 0)
    {
        // A null language leaves the labels as the names that Label set, which the last test
        // relies on.
        English.language = language;
        Scoreboard.totalScore = score;
        foreach (FieldInfo flag in Flags)
        {
            flag.SetValue(null, 0);
        }
        // Job4 sets the flag, and Main's loop stops reading commands while it is set.
        Application.hasQuit = false;
        return Program.Begin();
    }

    /// <summary>
    /// Begins, then opens the scene of that build index and runs its first frame.
    /// </summary>
    static string Open(int scene, string language = "English", int score = 0)
    {
        Begin(language, score);
        Engine.Load(scene);
        // A "wait" with no count runs one frame, clears the input and runs one frame more, so the
        // first Update has run.
        return Program.Command("wait");
    }

    [Fact]
    public void Job1_ALanguageButtonSetsTheLanguageAndOpensTheTitle()
    {
        foreach (string language in new[] { "English", "Portuguese", "Lithuanian", "Turkish", "Latvian" })
        {
            // Starts with no language, so any language seen afterwards came from the click.
            Begin(null);
            string screen = Program.Command("click " + language);
            Assert.Equal(language, English.language);
            Assert.StartsWith("== TITLESCENE ==", screen);
        }
    }

    [Fact]
    public void Job2_LabelsShowTheChosenLanguage()
    {
        Assert.Contains("Languages: Valodas\n", Begin("Latvian"));
        string title = Open(1, "Latvian");
        // Build indexes follow the order of the Scene calls in Program.Begin: Start is 0,
        // TITLESCENE 1, GameScene 2, Challenge1 3, Tutorial1 4, Tutorial2 5, Result 6 and
        // Tutorial3 20.
        Assert.Contains("Title: Laipni lūdzam mazumtirdzniecības pārvaldniekā.\n", title);
        Assert.Contains("Play: Spēlēt\n", title);
        Assert.Contains("Tutorial: Apmācība\n", title);
        string navigation = Open(4, "Latvian");
        Assert.Contains("Heading: Apmācība - navigācija\n", navigation);
        Assert.Contains("Text: Jūs esat mazumtirdzniecības veikala vadītājs.", navigation);
        Assert.Contains("Next: Nākamais\n", navigation);
        string interacting = Open(5, "Latvian");
        Assert.Contains("Heading: Apmācība - mijiedarbība\n", interacting);
        Assert.Contains("Text: Virzoties veikala stāvā", interacting);
        Assert.Contains("Back: Atpakaļ\n", interacting);
        string result = Open(6, "Latvian");
        Assert.Contains("Restart: Restartēt\n", result);
        Assert.Contains("Title: Nosaukums\n", result);
        Assert.Contains("Heading: Apmācība - vaicājumi\n", Open(20, "Latvian"));
    }

    [Fact]
    public void Job3_MenuButtonsOpenTheirScenesAndResetTheScore()
    {
        (int, string, string, int)[] buttons =
        {
            (1, "Play", "GameScene", 30), (1, "Languages", "Start", 0),
            (6, "Restart", "GameScene", 0), (6, "Title", "TITLESCENE", 0)
        };
        // Only Play keeps the 30 points it started with; Languages, Restart and Title leave the
        // score at 0.
        foreach ((int scene, string button, string opens, int score) in buttons)
        {
            Open(scene, "English", 30);
            Assert.StartsWith("== " + opens + " ==", Program.Command("click " + button));
            Assert.Equal(score, Scoreboard.totalScore);
        }
    }

    [Fact]
    public void Job4_EscapeQuitsFromAPlayButtonOrAScoreboard()
    {
        // The title holds a PlayButton; the store only a Scoreboard.
        foreach (int scene in new[] { 1, 2 })
        {
            Open(scene);
            Assert.False(Application.hasQuit);
            Program.Command("key escape");
            Assert.True(Application.hasQuit);
        }
    }

    [Fact]
    public void Job5_ArrowKeysWalkThePlayerAndTheCameraFollows()
    {
        Open(2);
        // Three frames with h = 1 and v = -1 move the player from the default spawn (-143, 14,
        // 216) by +3 in x and -3 in z; the camera keeps the (0, 10, -20) offset that Store gave
        // it.
        string screen = Program.Command("move 1 -1 3");
        Assert.Contains("Player at (-140.0, 14.0, 213.0)\n", screen);
        Assert.Contains("Camera at (-140.0, 24.0, 193.0)\n", screen);
    }

    [Fact]
    public void Job6_BumpingACharacterOpensItsChallenge()
    {
        Open(2);
        Assert.StartsWith("== Challenge4 ==", Program.Command("bump ICharacter4GO"));
        // Challenge2 to Challenge9 take indexes 10 to 17, after the two unnamed scenes at 8 and 9,
        // so Challenge4 is 10 + 2 = 12.
        Assert.Equal(12, Engine.scene);
        Assert.Equal((4, 1, 1), (MovePlayer.interaction, MovePlayer.interact4, MovePlayer.helped));
    }

    [Fact]
    public void Job7_AnswersAddToTheScoreShownInTheLanguage()
    {
        Open(3, "Portuguese");
        Program.Command("click Best");
        // Best adds 10 and Good adds 5, so 0 + 10 + 5 = 15, drawn as a box in Portuguese.
        Assert.Contains("box (50, 50, 430, 80): Pontuação = 15\n", Program.Command("click Good"));
    }

    [Fact]
    public void Job8_ContinueReturnsToTheStoreNearTheMeetingWithoutTheMetCharacter()
    {
        Open(2);
        Program.Command("bump ICharacter6GO");
        string screen = Program.Command("click Continue");
        Assert.StartsWith("== GameScene ==", screen);
        // The player's position after the Continue click is checked against the spawn point for
        // the character just met.
        Assert.Contains("Player at (-344.0, 14.0, 369.0)\n", screen);
        Assert.Null(GameObject.Find("ICharacter6GO"));
        Assert.NotNull(GameObject.Find("ICharacter5GO"));
        Assert.Null(GameObject.Find("ICharacter10GO"));
    }

    [Fact]
    public void Job9_AfterNineMeetingsTheEndGameColleagueOpensTheResult()
    {
        Open(2);
        for (int i = 1; i <= 9; i++)
        {
            Assert.Null(GameObject.Find("ICharacter10GO"));
            Program.Command("bump ICharacter" + i + "GO");
            // Only the first meeting scores, and Best gives 10, which lands in the lowest band of
            // the result screen.
            Program.Command(i == 1 ? "click Best" : "wait");
            Program.Command("click Continue");
        }
        string screen = Program.Command("bump ICharacter10GO");
        Assert.StartsWith("== Result ==", screen);
        Assert.Equal(6, Engine.scene);
        Assert.Contains("You scored: 10 Points /  / You need to practice.\n", screen);
        Assert.Equal(10, Scoreboard.totalScore);
        // Reaching the result puts every flag back to 0.
        Assert.All(Flags, flag => Assert.Equal(0, flag.GetValue(null)));
    }

    [Fact]
    public void Job10_TheTutorialLeadsToTheStoreAtTheDefaultSpawn()
    {
        Open(1);
        Assert.StartsWith("== Tutorial1 ==", Program.Command("click Tutorial"));
        // The flag is set by the Tutorial click itself, before Tutorial1 has run a frame of its
        // own.
        Assert.Equal(11, MovePlayer.interaction);
        Assert.StartsWith("== Tutorial2 ==", Program.Command("click Next"));
        Assert.StartsWith("== InteractionTutorial ==", Program.Command("click Next"));
        Assert.StartsWith("== Tutorial3 ==", Program.Command("bump TutorialColleague"));
        Assert.Equal((20, 0), (Engine.scene, MovePlayer.interaction));
        // With interaction back at 0, the store spawns the player at the default point.
        Assert.Contains("Player at (-143.0, 14.0, 216.0)\n", Program.Command("click Play"));
    }

    [Fact]
    public void Job11_TheCoroutineLogsWaitsAndLogsAgain()
    {
        TextWriter output = Console.Out;
        StringWriter log = new StringWriter();
        // Log writes to Console, so the output is captured here and the writer is put back in
        // finally, even when an assertion fails.
        Console.SetOut(log);
        try
        {
            CustomScript script = new GameObject("Debug").AddComponent<CustomScript>();
            script.timeToWait = 2;
            script.MyFunction();
            IEnumerator routine = script.MyCoroutine();
            // The routine is stepped by hand: the first MoveNext runs up to the yield and the
            // second runs to the end, so no real time passes.
            Assert.True(routine.MoveNext());
            Assert.Equal(2, ((WaitForSeconds)routine.Current).seconds);
            Assert.Equal("Called my function\nCalled my coroutine\n", log.ToString());
            Assert.False(routine.MoveNext());
            Assert.EndsWith("\nCoroutine finished\n", log.ToString());
        }
        finally
        {
            Console.SetOut(output);
        }
    }

    [Fact]
    public void Job12_GetOrDefaultAddsNothingAndGetOrCreateCreatesOnlyOnAMiss()
    {
        Dictionary<string, int> counts = new Dictionary<string, int> { ["a"] = 1 };
        // A miss returns default(int), which is 0, and adds no key.
        Assert.Equal((1, 0), (counts.GetOrDefault("a"), counts.GetOrDefault("b")));
        Assert.False(counts.ContainsKey("b"));
        int calls = 0;
        Assert.Equal(1, counts.GetOrCreate("a", () => ++calls));
        // On the miss for "c" the factory runs once (calls becomes 1, and 1 + 6 = 7); the hit
        // after it does not call the factory, so calls stays 1.
        Assert.Equal(7, counts.GetOrCreate("c", () => ++calls + 6));
        Assert.Equal(7, counts.GetOrCreate("c", () => ++calls + 6));
        Assert.Equal((1, 7), (calls, counts["c"]));
    }

    [Fact]
    public void FinalScoreBandsAtTheirLimitsInABoxCentredOnTheScreen()
    {
        (int, string)[] bands =
        {
            (25, "You need to practice."), (26, "You're getting there."), (50, "You're getting there."),
            (51, "Brilliant"), (75, "Brilliant"), (76, "Excellent"), (99, "Excellent"), (100, "Perfect")
        };
        foreach ((int score, string band) in bands)
        {
            string screen = Open(6, "English", score);
            // The box is centred on the 1920 by 1080 screen: (1920 - 750) / 2 = 585 and (1080 -
            // 700) / 2 = 190.
            Assert.Contains("box (585, 190, 750, 700): ", screen);
            // The pairs check each band at both of its limits, where the text changes: 25|26,
            // 50|51, 75|76 and 99|100.
            Assert.Contains("You scored: " + score + " Points /  / " + band, screen);
        }
        // Portuguese has its own 76 to 99 band, not the 51 to 75 text.
        Assert.Contains("Pontos /  / Excelente.", Open(6, "Portuguese", 99));
    }

    [Fact]
    public void MovePlayerSpawnsByInteractionAndSetPosition1MovesIt()
    {
        foreach ((int interaction, string spawn) in new[] { (9, "(-176.0, 14.0, 435.0)"), (11, "(194.0, 203.0, -158.0)"), (0, "(-143.0, 14.0, 216.0)") })
        {
            Begin();
            MovePlayer.interaction = interaction;
            // Loading directly lets the spawn be chosen by the interaction value set just above.
            Engine.Load(2);
            Assert.Contains("Player at " + spawn + "\n", Program.Command("wait"));
        }
        MovePlayer.setPosition1();
        Assert.Contains("Player at (13.0, 14.0, 234.0)\n", Program.Command("wait"));
    }

    [Fact]
    public void AnUnknownLanguageLeavesLabelsAndAMetCharacterCannotBeMetAgain()
    {
        foreach (string language in new[] { null, "Klingon" })
        {
            // With null and with an unknown language alike, the label keeps its object name.
            Assert.Contains("Title: Title\n", Open(1, language));
        }
        Open(2);
        Program.Command("bump ICharacter3GO");
        Program.Command("click Continue");
        // The character met earlier is not found in the reloaded store, so the command is rejected
        // before any frame runs, and helped stays at 1.
        Assert.Equal("no such command or name in this scene: bump ICharacter3GO\n", Program.Command("bump ICharacter3GO"));
        Assert.Equal(1, MovePlayer.helped);
    }
}
