// The start: plays the Unity engine's part, and no more. Engine scenes are not written here, so it
// builds the menu scene and "MainGamez" in code, with just the objects, components and wiring that
// the scripts look up or need, runs the frames on the stand-in for the Unity engine
// (stubs/UnityEngine), takes the player's input from standard input and prints what the screen shows.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Program
{
    public static void Main()
    {
        Console.Write(Start());
        for (string line; (line = Console.ReadLine()) != null;)
            Console.Write(Run(line));
    }

    /// <summary>Registers the scenes, opens the menu and runs its first frame.</summary>
    public static string Start()
    {
        SceneManager.Register("Menu", BuildMenu);
        SceneManager.Register("MainGamez", BuildOffice);
        SceneManager.LoadScene("Menu");
        Engine.Frame();
        return ScreenText();
    }

    /// <summary>One command: click NAME, tap X Y, move X Y, slide V, wait S or show NAME.</summary>
    public static string Run(string command)
    {
        // The verb and everything after it are split apart, so a name with spaces stays whole. For
        // example, "click Start Over" gives the verb "click" and the rest "Start Over".
        string[] words = command.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        // A word that does not parse becomes 0. An empty rest still yields one 0, so numbers[0]
        // always exists. For example, "tap 960" gives [960], and the missing y is read as 0 at the
        // tap case.
        float[] numbers = rest.Split(' ').Select(w => float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : 0).ToArray();
        string output = "";
        try
        {
            switch (words[0])
            {
                case "click":
                    // Both dialog panels hold buttons with the same names, such as "Close", so
                    // Shown picks the one on a visible canvas. When no button matches, First
                    // throws, and the catch below prints its message.
                    Object.FindObjectsOfType<Button>().First(b => b.name == rest && Shown(b)).onClick.Invoke();
                    break;
                case "tap":
                case "move":
                    // Both tap and move place the mouse. Only tap presses the button, and the
                    // press is cleared after the one frame below, so a script sees it in a single
                    // Update.
                    Input.mousePosition = new Vector3(numbers[0], numbers.ElementAtOrDefault(1), 0);
                    Input.leftButtonDown = words[0] == "tap";
                    break;
                case "slide":
                    // When the scene has no slider, First throws. That message is printed like any
                    // other failure.
                    Object.FindObjectsOfType<Slider>().First().value = numbers[0];
                    break;
                case "wait":
                    // The loop starts at 1 because the frame after the switch makes up the last
                    // one. For example, "wait 1" rounds 1 / (1/60) to 60 and runs 59 frames here
                    // plus that one. "wait 0" runs only that one frame.
                    for (int i = 1; i < Math.Round(numbers[0] / Time.deltaTime); i++)
                        Engine.Frame();
                    break;
                case "show":
                    output = Show(rest);
                    break;
                default:
                    output = "unknown command: " + command + "\n";
                    break;
            }
        }
        catch (Exception e)
        {
            // Only the message is kept. The frame still runs and the screen is still printed.
            output = e.Message + "\n";
        }
        // Every command, including show and unknown ones, advances the game by exactly one frame.
        Engine.Frame();
        Input.leftButtonDown = false;
        return output + ScreenText();
    }

    /// <summary>Each active Text under an enabled canvas; a button's text under the button's name.</summary>
    static string ScreenText()
    {
        var screen = new StringBuilder();
        // Texts come in the order their objects were created, and hidden ones are skipped.
        foreach (Text text in Object.FindObjectsOfType<Text>().Where(Shown))
        {
            // A button's label is its child named "Text", so the screen line carries the button's
            // name instead. For example, the menu prints "Continue: Continue". A text with no
            // parent gets null here.
            Button button = text.transform.parent?.GetComponent<Button>();
            // The cast gives the ?? operator a common type, so a plain text falls back to its own
            // name.
            screen.AppendLine((button ?? (Component)text).name + ": " + text.text);
        }
        return screen.AppendLine("----").ToString();
    }

    /// <summary>
    /// The nearest object holding a Canvas, starting with the component's own object, decides
    /// whether the component is visible. The component must be active in the hierarchy and that
    /// canvas enabled. A component under no canvas is never shown.
    /// </summary>
    static bool Shown(Component c)
    {
        for (Transform t = c.transform; t != null; t = t.parent)
        {
            if (t.GetComponent<Canvas>() != null)
                return c.gameObject.activeInHierarchy && t.GetComponent<Canvas>().enabled;
        }
        return false;
    }

    static string Show(string name)
    {
        // Inactive objects are searched too, so show can report them. The first match in creation
        // order wins.
        Transform t = Object.FindObjectsOfType<Transform>(true).FirstOrDefault(x => x.name == name);
        if (t == null)
            return name + ": not found\n";
        var state = new StringBuilder($"{name}: active {t.gameObject.activeInHierarchy}, position {t.position}, " +
            $"rotation {t.rotation.eulerAngles}, scale {t.localScale}");
        // Many objects have no renderer, hence the null-conditional.
        Material material = t.GetComponent<Renderer>()?.material;
        if (material != null && material.HasProperty("_TintColor"))
            state.Append(", _TintColor " + material.GetColor("_TintColor"));
        if (t.GetComponent<Image>() != null)
            state.Append(", sprite " + t.GetComponent<Image>().sprite);
        if (t.GetComponent<Animator>() != null)
            state.Append(", is_moving " + t.GetComponent<Animator>().GetBool("is_moving"));
        if (t.GetComponent<Button>() != null)
            state.Append(", label " + t.GetComponentInChildren<Text>()?.text);
        return state.AppendLine().ToString();
    }

    /// <summary>
    /// A null parent leaves the object at the root. Components are added in the order given.
    /// </summary>
    static GameObject Make(string name, GameObject parent, params Type[] components)
    {
        var made = new GameObject(name, components);
        made.transform.parent = parent?.transform;
        return made;
    }

    static Text Label(string name, GameObject parent, string text)
    {
        Text label = Make(name, parent, typeof(Text)).GetComponent<Text>();
        label.text = text;
        return label;
    }

    static Button MakeButton(string name, GameObject parent, string text, Action onClick)
    {
        Button button = Make(name, parent, typeof(Button)).GetComponent<Button>();
        // The child must be named "Text" and sit directly under the button, which ScreenText
        // relies on to name the line.
        Label("Text", button.gameObject, text);
        // A null action leaves the button with no listener.
        if (onClick != null)
            button.onClick.AddListener(onClick);
        return button;
    }

    /// <summary>A box collider standing on its object's position.</summary>
    static BoxCollider Box(GameObject g, Vector3 position, Vector3 size)
    {
        g.transform.position = position;
        // The player already gets a BoxCollider from Make, which is reused here rather than added
        // twice.
        BoxCollider box = g.GetComponent<BoxCollider>() ?? (BoxCollider)g.AddComponent(typeof(BoxCollider));
        box.size = size;
        // The center is raised by half the height so the box's bottom rests on the position. For
        // example, the player at y 0 with height 2 spans y 0 to 2, and the floor at y -1 with
        // height 1 spans -1 to 0.
        box.center = new Vector3(0, size.y / 2, 0);
        return box;
    }

    static void BuildMenu()
    {
        GameObject menu = Make("Menu", null, typeof(MainMenuLoad), typeof(LoadMainGame));
        var load = menu.GetComponent<LoadMainGame>();
        // The buttons and slider hang under the canvas so that Shown lets them appear and be
        // clicked.
        GameObject window = Make("Window", Make("Menu Canvas", null, typeof(Canvas)), typeof(TiltWindow));
        Button continueButton = MakeButton("Continue", window, "Continue", load.LoadExisting);
        Button startOver = MakeButton("Start Over", window, "Start Over", load.LoadNew);
        continueButton.transform.position = new Vector3(960, 600, 0);
        startOver.transform.position = new Vector3(960, 480, 0);
        menu.GetComponent<MainMenuLoad>().btnContinue = continueButton;
        menu.GetComponent<MainMenuLoad>().btnStartOver = startOver;
        Slider slider = Make("Slider", window, typeof(Slider)).GetComponent<Slider>();
        // The label is a child of the slider, so it sits under the same canvas and is updated on
        // every value set.
        slider.onValueChanged.AddListener(Make("Slider Label", slider.gameObject, typeof(Text), typeof(ShowSliderValue)).GetComponent<ShowSliderValue>().UpdateLabel);
    }

    /// <summary>The office floor spans x 0 to 30 and z 0 to 40; the front desk stands near (18, 3).</summary>
    static void BuildOffice()
    {
        // Camera.main finds the camera only by this tag. Height 50 puts the camera above every
        // box, so a tap at (x, y) casts straight down onto world (x, z).
        GameObject camera = Make("Main Camera", null, typeof(Camera));
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(15, 50, 20);
        // The floor spans x -5 to 35, y -1 to 0 and z -5 to 45, so every tap on the office hits
        // it.
        Box(Make("Floor", null), new Vector3(15, -1, 20), new Vector3(40, 1, 50));
        GameObject player = Make("Mr. Bill", null, typeof(BoxCollider), typeof(MoveToClickPoint), typeof(Animator), typeof(WalkAnimationController));
        player.tag = "Player";
        Box(player, new Vector3(18, 0, 6), new Vector3(1, 2, 1));
        // Martha's box spans x 17 to 19, y 0 to 2 and z 2.5 to 3.5. A tap at 18 3 meets her top 48
        // units down, before the floor's top at 50, so the raycast returns her.
        Box(Make("Martha", null), new Vector3(18, 0, 3), new Vector3(2, 2, 1));
        GameObject wall = Make("Wall", null, typeof(MeshRenderer), typeof(WallTriggerController));
        // This trigger spans x 14 to 22 and z 13.5 to 14.5. Each frame the engine calls
        // OnTriggerEnter or OnTriggerExit on the wall's scripts when another box starts or stops
        // overlapping it.
        Box(wall, new Vector3(18, 0, 14), new Vector3(8, 3, 1)).isTrigger = true;
        wall.GetComponent<MeshRenderer>().material.SetColor("_TintColor", new Color(1, 1, 1, 0.51f));
        Make("CameraTarget", null, typeof(GameManagement), typeof(LoadNPCs));

        GameObject npcModal = Make("NPC Modal", null, typeof(Canvas), typeof(DialogModalController));
        // The modal starts hidden, so its panel's texts and buttons are neither printed nor
        // clickable.
        npcModal.GetComponent<Canvas>().enabled = false;
        Make("NPCImage", npcModal, typeof(Image));
        Panel(npcModal, npcModal.GetComponent<DialogModalController>().CloseModal);

        GameObject gui = Make("Player GUI", null, typeof(Canvas), typeof(ProgressManager));
        var progress = gui.GetComponent<ProgressManager>();
        progress.btnProgress = MakeButton("Progress Button", gui, "Who is left?", progress.btnClick);
        // This canvas is created at the root, not under Player GUI, so its visibility depends only
        // on its own canvas and active flag.
        progress.canvasProgress = Make("Progress Modal", null, typeof(Canvas));
        progress.PlayerGUI = gui;
        Panel(Make("DialogPanel", progress.canvasProgress), progress.btnClose);
    }

    /// <summary>
    /// Both dialogs receive identically named children: Name Text, NPC Text, Option 1 to 3 Button
    /// and Close. The option buttons start blank and without listeners.
    /// </summary>
    static void Panel(GameObject parent, Action close)
    {
        Label("Name Text", parent, "");
        Label("NPC Text", parent, "");
        for (int i = 1; i <= 3; i++)
            MakeButton("Option " + i + " Button", parent, "", null);
        MakeButton("Close", parent, "Close", close);
    }
}
