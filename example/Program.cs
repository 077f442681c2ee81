// Example host: does the engine's part that Unity and its scene files would do. It fills the build
// settings with each scene laid out in code, and plays the game from one typed command a line.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// The loaded scene's buttons by name, each making the call a Unity button would make.
    /// </summary>
    static readonly Dictionary<string, Action> buttons = new Dictionary<string, Action>();

    static void Main()
    {
        Console.OutputEncoding = Encoding.UTF8;
        Console.Write(Begin());
        string line;
        while (!Application.hasQuit && (line = Console.ReadLine()) != null)
        {
            Console.Write(Command(line));
        }
    }

    /// <summary>
    /// Fills the build settings, loads Start and runs its first frame.
    /// </summary>
    public static string Begin()
    {
        Engine.scenes.Clear();
        Scene("Start", () =>
        {
            Label<Languages>("Languages");
            Button("English", () => Add<English>("English"));
            Button("Portuguese", () => Add<Portuguese>("Portuguese"));
            Button("Lithuanian", () => Add<Lithuanian>("Lithuanian"));
            Button("Turkish", () => Add<Turkish>("Turkish"));
            Button("Latvian", () => Add<Latvian>("Latvian"));
        });
        Scene("TITLESCENE", () =>
        {
            Label<TitleText>("Title");
            Label<Play>("Play");
            Label<Tutorial>("Tutorial");
            Label<Languages>("Languages");
            PlayButton play = Add<PlayButton>("PlayButton");
            Button("Play", play.LoadGameScene);
            Button("Tutorial", play.LoadTutorialScene);
            Button("Languages", play.ChangeLanguage);
        });
        Scene("GameScene", () =>
        {
            Store();
            Add<Scoreboard>("Scoreboard");
            Add<ChangeScene1>("ICharacter1GO");
            Add<ChangeScene2>("ICharacter2GO");
            Add<ChangeScene3>("ICharacter3GO");
            Add<ChangeScene4>("ICharacter4GO");
            Add<ChangeScene5>("ICharacter5GO");
            Add<ChangeScene6>("ICharacter6GO");
            Add<ChangeScene7>("ICharacter7GO");
            Add<ChangeScene8>("ICharacter8GO");
            Add<ChangeScene9>("ICharacter9GO");
            Add<ChangeScene10>("ICharacter10GO");
        });
        Scene("Challenge1", Challenge);
        Scene("Tutorial1", () =>
        {
            Label<Heading1>("Heading");
            Label<NavigateText>("Text");
            Label<NavigateNext>("Next");
            Store();
            Button("Next", Add<PlayButton>("PlayButton").LoadTutorial2);
        });
        Scene("Tutorial2", () =>
        {
            Label<Heading2>("Heading");
            Label<InteractText>("Text");
            Label<InteractBack>("Back");
            PlayButton play = Add<PlayButton>("PlayButton");
            Button("Back", play.LoadTutorialScene);
            Button("Next", play.LoadInteractionTutorial);
        });
        Scene("Result", () =>
        {
            Add<FinalScore>("FinalScore");
            Label<CreditRestart>("Restart");
            Label<CreditTitle>("Title");
            PlayButton play = Add<PlayButton>("PlayButton");
            Button("Restart", play.RestartGame);
            Button("Title", play.TitlePage);
        });
        Scene("InteractionTutorial", () =>
        {
            Store();
            Add<ChangeSceneTutorial>("TutorialColleague");
        });
        // No script loads 8, 9, 18 or 19.
        Scene(null, () => { });
        Scene(null, () => { });
        for (int i = 2; i <= 9; i++)
        {
            Scene("Challenge" + i, Challenge);
        }
        Scene(null, () => { });
        Scene(null, () => { });
        Scene("Tutorial3", () =>
        {
            Label<Heading3>("Heading");
            PlayButton play = Add<PlayButton>("PlayButton");
            Button("Play", play.LoadGameScene);
            Button("Title", play.TitlePage);
        });
        Engine.Load(0);
        Engine.Frame();
        return Show();
    }

    /// <summary>
    /// Runs one command (click, move, bump, key or wait), its frames and one frame more, and returns
    /// what the scene then shows.
    /// </summary>
    public static string Command(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string verb = words.ElementAtOrDefault(0);
        string name = words.ElementAtOrDefault(1);
        string count = verb == "move" ? words.ElementAtOrDefault(3) : verb == "wait" ? name : null;
        int frames = 1;
        GameObject target = name == null ? null : GameObject.Find(name);
        GameObject player = GameObject.Find("Player");
        if (count != null && !int.TryParse(count, out frames))
        {
            return "not a number of frames: " + count + "\n";
        }
        if (verb == "click" && name != null && buttons.TryGetValue(name, out Action click))
        {
            click();
        }
        else if (verb == "bump" && target && player)
        {
            target.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
        }
        else if (verb == "move" && float.TryParse(name, out float h) && float.TryParse(words.ElementAtOrDefault(2), out float v))
        {
            Input.axes["Horizontal"] = h;
            Input.axes["Vertical"] = v;
        }
        else if (verb == "key" && name != null)
        {
            Input.keys.Add(name);
        }
        else if (verb != "wait")
        {
            return "no such command or name in this scene: " + line + "\n";
        }
        for (int i = 0; i < frames; i++)
        {
            Engine.Frame();
        }
        Input.axes.Clear();
        Input.keys.Clear();
        Engine.Frame();
        return Show();
    }

    /// <summary>
    /// The scene's name, its labels, the boxes drawn in the last frame, and where the player and
    /// camera stand; line breaks show as " / ".
    /// </summary>
    static string Show()
    {
        StringBuilder screen = new StringBuilder("== " + Engine.scenes[Engine.scene].name + " ==\n");
        foreach (GameObject gameObject in Engine.objects)
        {
            Text text = gameObject.GetComponent<Text>();
            if (text)
            {
                screen.Append(gameObject.name + ": " + text.text.Replace("\n", " / ") + "\n");
            }
        }
        foreach ((Rect rect, string text) in GUI.boxes)
        {
            screen.Append($"box ({rect.x}, {rect.y}, {rect.width}, {rect.height}): {text.Replace("\n", " / ")}\n");
        }
        foreach (string name in new[] { "Player", "Camera" })
        {
            GameObject gameObject = GameObject.Find(name);
            if (gameObject)
            {
                screen.Append(name + " at " + gameObject.transform.position + "\n");
            }
        }
        return screen.ToString();
    }

    static void Scene(string name, Action layout)
    {
        Engine.scenes.Add((name, () =>
        {
            buttons.Clear();
            layout();
        }));
    }

    static void Button(string name, Action click)
    {
        buttons[name] = click;
    }

    static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    /// <summary>
    /// A label: an object holding a Text, first showing the object's name, and the label script
    /// whose Text field points at it.
    /// </summary>
    static void Label<T>(string name) where T : MonoBehaviour, new()
    {
        Text text = Add<Text>(name);
        text.text = name;
        T script = text.gameObject.AddComponent<T>();
        typeof(T).GetFields().First(f => f.FieldType == typeof(Text)).SetValue(script, text);
    }

    /// <summary>
    /// The player, with a Collider for its bumps, and a camera that follows it at a fixed offset;
    /// the camera's script comes first, so it keeps that offset before the player is placed.
    /// </summary>
    static void Store()
    {
        GameObject player = new GameObject("Player");
        player.AddComponent<Collider>();
        CameraControl camera = Add<CameraControl>("Camera");
        camera.transform.position = new Vector3(0, 10, -20);
        camera.cylinder = player;
        player.AddComponent<MovePlayer>().speed = 1;
    }

    static void Challenge()
    {
        Add<Scoreboard>("Scoreboard");
        GameObject gameScene = Add<GameScene>("GameScene").gameObject;
        Button("Best", () => Add<add10>("add10"));
        Button("Good", () => Add<add5>("add5"));
        Button("Continue", () => gameScene.SendMessage("LoadMainScene"));
    }
}
