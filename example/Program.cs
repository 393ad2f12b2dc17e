// Does the engine's part and no more: builds each scene's objects as a scene file would, runs Start and
// frames, and presses buttons by name. Each command-line argument is a button.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Engine
{
    // The components of the loaded scene.
    public static List<MonoBehaviour> Scene = new List<MonoBehaviour>();
    public static bool Quit;

    static Engine()
    {
        SceneManager.sceneLoaded += Load;
        Application.quitting += () => Quit = true;
    }

    public static void Main(string[] args)
    {
        Load(0);
        Frames(15);
        foreach (string button in args.TakeWhile(_ => !Quit))
            Press(button);
        if (Quit)
            Console.WriteLine("Application.Quit: the run ends here");
        PlayerPrefs.Save();
        Print();
    }

    // Scene 0 is the menu and garage, scene 1 the driving scene.
    public static void Load(int index)
    {
        Quit = false;
        Scene = index == 1
            ? new List<MonoBehaviour> { new vericekimi() }
            : new List<MonoBehaviour> { new mainMenuManager(), new ayarlarDenetleyici(), new modifiyeRenk(), new TekerYoneticisi(),
                new ruzgarlik(), new Modifiye(), new vinlyModifiye(), new sesdenetimcisi(), new AdManager(), new bannerGoster() };
        foreach (MonoBehaviour component in Scene)
            Fill(component);
        foreach (MonoBehaviour component in Scene.ToList())
            component.SendMessage("Start");
    }

    // Fills the fields as the scene file would: a new object named after each field, the scene's
    // component for a component field, and twelve objects for a list.
    static void Fill(MonoBehaviour component)
    {
        foreach (FieldInfo field in component.GetType().GetFields())
        {
            if (field.FieldType == typeof(GameObject[]))
                field.SetValue(component, Enumerable.Range(0, 12).Select(i => (GameObject)Make(typeof(GameObject), field.Name + "[" + i + "]")).ToArray());
            else if (typeof(MonoBehaviour).IsAssignableFrom(field.FieldType))
                field.SetValue(component, Scene.Find(field.FieldType.IsInstanceOfType));
            else if (typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType))
                field.SetValue(component, Make(field.FieldType, field.Name));
        }
    }

    // Objects start hidden except the main menu.
    static UnityEngine.Object Make(Type type, string name)
    {
        var made = (UnityEngine.Object)Activator.CreateInstance(type);
        made.name = name;
        (made as GameObject)?.SetActive(name == "anaPanels");
        return made;
    }

    // Runs every component's Update, about 60 frames a second.
    public static void Frames(int count)
    {
        for (int i = 0; i < count && !Quit; i++)
        {
            foreach (MonoBehaviour component in Scene.ToList())
                component.SendMessage("Update");
            Thread.Sleep(1000 / 60);
        }
    }

    // Calls the public method of that name on whichever component of the loaded scene has it, then a
    // quarter second of frames.
    public static void Press(string button)
    {
        MonoBehaviour component = Scene.Find(c => c.GetType().GetMethod(button, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) != null);
        if (component == null)
        {
            Console.WriteLine("No button named " + button + " in this scene");
            return;
        }
        component.SendMessage(button);
        Frames(15);
    }

    public static void Print()
    {
        foreach (MonoBehaviour component in Scene)
        {
            Console.WriteLine(component.GetType().Name + ": shown " + string.Join(", ", Shown(component)));
            foreach (object value in Values(component))
                switch (value)
                {
                    case Text text: Console.WriteLine("  " + text.name + ": " + text.text); break;
                    case Material material: Console.WriteLine("  " + material.name + ": " + material.color); break;
                    case Renderer renderer: Console.WriteLine("  " + renderer.name + ": " + renderer.material.color); break;
                    case AudioSource source: Console.WriteLine("  " + source.name + ": volume " + source.volume + (source.played != null ? ", played " + source.played.name : "")); break;
                }
        }
        Console.WriteLine("quality level " + QualitySettings.GetQualityLevel());
    }

    // What the component's fields hold, lists spread out.
    static IEnumerable<object> Values(MonoBehaviour component) =>
        component.GetType().GetFields().SelectMany(f => f.GetValue(component) as object[] ?? new[] { f.GetValue(component) });

    // The names of the component's GameObjects that are shown.
    public static string[] Shown(MonoBehaviour component) =>
        Values(component).OfType<GameObject>().Where(g => g.activeSelf).Select(g => g.name).ToArray();
}
