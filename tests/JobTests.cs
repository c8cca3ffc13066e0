/*
 * Plays the game through text commands in xUnit tests and checks the screen text, the scene
 * objects and the save file. Program.Start opens the menu and Program.Run applies one command,
 * such as click, tap, move, slide or wait, and returns the screen as "Label: text" lines. Tour
 * gives each test its own temporary save folder and deletes it afterwards. Tests run one at a
 * time, so static game state such as GameManagement.PeopleVisited carries from one call to the
 * next within a test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in holds one scene at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test plays the game through the example's own scenes, with its own save folder.</summary>
public abstract class Tour : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets a fresh folder.
    /// </summary>
    readonly string folder = Directory.CreateTempSubdirectory().FullName;
    protected string SavePath => Path.Combine(folder, "SaveGame.dat");

    protected Tour()
    {
        // This is set before any Program.Start, so the game looks for its save at SavePath, where
        // the tests write and read it.
        Application.persistentDataPath = folder;
    }

    /// <summary>
    /// The recursive delete also removes the save file and anything else the game wrote there.
    /// </summary>
    public void Dispose() => Directory.Delete(folder, true);

    /// <summary>Runs the commands; returns the screen after the last.</summary>
    protected static string Run(params string[] commands) => commands.Select(Program.Run).ToList().Last();
}

public class MenuTests : Tour
{
    [Fact]
    public void MenuOffersContinueOnlyWithASave()
    {
        string screen = Program.Start();
        // With no save, the menu has no Continue, and the Start Over button reads "Start" at
        // height 600.
        Assert.DoesNotContain("Continue", screen);
        Assert.Contains("Start Over: Start\n", screen);
        Assert.StartsWith("Start Over: active True, position (960.00, 600.00, 0.00)", Run("show Start Over"));

        // The file is written with no names, so only its presence is what moves Start Over down to
        // 480 and shows Continue.
        File.WriteAllText(SavePath, "");
        screen = Program.Start();
        Assert.Contains("Continue: Continue\nStart Over: Start Over\n", screen);
        Assert.StartsWith("Start Over: active True, position (960.00, 480.00, 0.00)", Run("show Start Over"));
    }

    [Fact]
    public void StartDeletesTheSaveAndContinueKeepsIt()
    {
        // The save holds one colleague name per line.
        File.WriteAllText(SavePath, "Grant Moody\n");
        Program.Start();
        // Waiting alone never leaves the menu, so Mr. Bill only appears after a button loads the
        // office.
        Run("wait 1");
        Assert.Null(GameObject.Find("Mr. Bill"));
        Run("click Continue");
        Assert.NotNull(GameObject.Find("Mr. Bill"));
        Assert.True(File.Exists(SavePath));

        // Start Over also loads the office, but it deletes the save, while Continue keeps it.
        Program.Start();
        Run("click Start Over");
        Assert.NotNull(GameObject.Find("Mr. Bill"));
        Assert.False(File.Exists(SavePath));
    }

    [Fact]
    public void WindowTiltsTowardTheMouseWithinRange()
    {
        Program.Start();
        Transform window = GameObject.Find("Window").transform;
        // eulerAngles wraps into 0 to 360, so x between 357 and 357.5 is a tilt of about -3 to
        // -2.5 degrees, and y tilts about +5 toward the corner.
        Run("move 1920 1080", "wait 1");
        Assert.InRange(window.localRotation.eulerAngles.y, 4.5f, 5f);
        Assert.InRange(window.localRotation.eulerAngles.x, 357f, 357.5f);
        Run("move 960 540", "wait 3");
        // Back at the screen centre, three seconds is enough for the window to settle exactly
        // flat.
        Assert.Equal(Quaternion.identity.eulerAngles, window.localRotation.eulerAngles);
    }

    [Fact]
    public void SliderLabelShowsAWholePercent()
    {
        Program.Start();
        // 0.456 gives 45.6, which rounds to the whole number 46.
        Assert.Contains("Slider Label: 46%\n", Run("slide 0.456"));
    }
}

public class OfficeTests : Tour
{
    /// <summary>
    /// A value that is not a Dictionary&lt;string, object&gt; throws InvalidCastException at the
    /// cast.
    /// </summary>
    static Dictionary<string, object> Entry(string key) => (Dictionary<string, object>)new DialogData().AllDialog[key];

    [Fact]
    public void OfficeStandsEveryColleagueAndOpensMarthasGreeting()
    {
        Program.Start();
        Assert.Contains("Name Text: Martha\nNPC Text: Hey there! My name is Nora.", Run("click Start Over"));
        var placed = new DialogData().AllDialog.Keys.Where(k => Entry(k).ContainsKey("Position")).ToList();
        // Without this check, the loop could pass while checking no colleague at all.
        Assert.NotEmpty(placed);
        foreach (string key in placed)
        {
            Transform colleague = GameObject.Find(key).transform;
            Assert.Equal((Vector3)Entry(key)["Position"], colleague.position);
            Assert.Equal(((Quaternion)Entry(key)["Rotation"]).eulerAngles, colleague.rotation.eulerAngles);
            Assert.Equal(new Vector3(1.8f, 1.8f, 1.8f), colleague.localScale);
            Assert.NotNull(colleague.GetComponent<BoxCollider>());
        }
    }

    [Fact]
    public void TapOnAColleagueOpensTheirConversation()
    {
        Program.Start();
        Run("click Start Over");
        // While Martha's greeting is open, a tap on a colleague leaves the conversation on Martha.
        Assert.Contains("Name Text: Martha\n", Run("tap 24.77 34.72"));

        string screen = Run("click Close", "tap 24.77 34.72");
        // After each screen, a "----" line closes it.
        Assert.Equal("Name Text: Grant Moody\nNPC Text: Hey there! Grant Moody. What's up?\n" +
            "Option 1 Button: What do you do around here?\nOption 2 Button: What can you tell me about Paige Harlow?\n" +
            "Option 3 Button: Do you play Destiny 2?\nClose: Close\n----\n", screen);
        Assert.Equal("MaleImage", GameObject.Find("NPCImage").GetComponent<Image>().sprite.name);
        Assert.Contains("NPC Text: Ha! Paige is a lot of fun", Run("click Option 2 Button"));
        Assert.Contains("Grant Moody", GameManagement.PeopleVisited);
        // Closing a conversation leaves only the Progress button on screen.
        Assert.Equal("Progress Button: Who is left?\n----\n", Run("click Close"));
    }

    [Fact]
    public void EveryPrefabButGenericMaleShowsTheFemalePicture()
    {
        Program.Start();
        Run("click Start Over", "click Close", "tap 11.54 6.76");
        // Nora Vale's PrefabName is "Nora", not GenericMale, so the female picture is expected.
        Assert.Equal("Nora", Entry("Nora Vale")["PrefabName"]);
        Assert.Equal("FemaleImage", GameObject.Find("NPCImage").GetComponent<Image>().sprite.name);
    }

    [Fact]
    public void ProgressListsTheFirstThreeNotMetInOrder()
    {
        File.WriteAllText(SavePath, "Grant Moody\n");
        Program.Start();
        string screen = Run("click Continue", "click Close", "click Progress Button");
        // Grant Moody is saved, so the next three names not met are listed in dictionary order.
        Assert.Equal("Name Text: Martha\n" +
            "NPC Text: Hey there! Looking for what to do next? Talk to one of the people listed below to continue.\n" +
            "Option 1 Button: Paige Harlow\nOption 2 Button: Victor Vale\nOption 3 Button: Simon Fisk\nClose: Close\n----\n", screen);
        Assert.Equal("Progress Button: Who is left?\n----\n", Run("click Close"));
    }

    [Fact]
    public void WithEveryoneMetMarthaEndsTheTour()
    {
        // Everyone but Martha and End Game counts as met, so the tap reaches End Game, and
        // Progress shows only "Martha at the front desk" with two empty options.
        File.WriteAllLines(SavePath, new DialogData().AllDialog.Keys.Where(k => k != "Martha" && k != "End Game"));
        Program.Start();
        Run("click Continue", "click Close");
        Assert.Contains("Name Text: End Game\n", Run("tap 18 3"));
        Assert.Contains("Option 1 Button: Martha at the front desk\nOption 2 Button: \nOption 3 Button: \n",
            Run("click Close", "click Progress Button"));
    }

    [Fact]
    public void EachNewlyMetColleagueIsSavedOnce()
    {
        Program.Start();
        Run("click Start Over", "click Close", "tap 24.77 34.72", "click Option 2 Button");
        Assert.Equal(new[] { "Grant Moody" }, File.ReadAllLines(SavePath));
        // Talking to Grant Moody again does not add his name a second time.
        Run("click Option 3 Button", "click Close", "tap 24.77 34.72", "click Option 1 Button");
        Assert.Equal(new[] { "Grant Moody" }, File.ReadAllLines(SavePath));

        // Clearing the static list means Continue can only get the name back by reading the file.
        GameManagement.PeopleVisited = new string[0]; // as in a new process
        Program.Start();
        Run("click Continue");
        Assert.Equal(new[] { "Grant Moody" }, GameManagement.PeopleVisited);
    }

    [Fact]
    public void TapOnTheFloorWalksMrBillThere()
    {
        Program.Start();
        Run("click Start Over", "click Close");
        GameObject player = GameObject.Find("Mr. Bill");
        Animator animator = player.GetComponent<Animator>();
        Assert.False(animator.GetBool("is_moving"));
        Run("tap 15 9");
        Assert.True(animator.GetBool("is_moving"));
        Assert.NotEqual(new Vector3(18, 0, 6), player.transform.position);
        Run("wait 3");
        // The tap at (15, 9) is a floor point with x 15 and z 9, so Mr. Bill stops at (15, 0, 9)
        // and is_moving is cleared.
        Assert.Equal(new Vector3(15, 0, 9), player.transform.position);
        Assert.False(animator.GetBool("is_moving"));
    }

    [Fact]
    public void WallFadesWhileThePlayerIsInIt()
    {
        Program.Start();
        Run("click Start Over", "click Close");
        Material wall = GameObject.Find("Wall").GetComponent<MeshRenderer>().material;
        Run("tap 18 14", "wait 3");
        // The wall's tint alpha depends on where the player stands: about 0.22 at (18, 14) and
        // 0.51 at (18, 25), within 0.01.
        Assert.Equal(0.22f, wall.GetColor("_TintColor").a, 0.01f);
        Run("tap 18 25", "wait 4");
        Assert.Equal(0.51f, wall.GetColor("_TintColor").a, 0.01f);
    }
}
