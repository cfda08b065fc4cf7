// The start: plays the engine's part, no more. A frame a line of standard input: keys down (A Z E
// Space RightArrow), axes (Horizontal=1), touches (Scie+Player); it prints each object's place.
using System;
using System.Linq;
using UnityEngine;

public class Level
{
    public Level()
    {
        // GameObject.all is static, so it must be emptied first; otherwise objects from an earlier
        // Level would stay in the scene, and Find would return the older object with the same
        // name.
        GameObject.all.Clear();
        Add("Player", 0).AddComponent<Player_Mouvement>().speed = 10;
        new GameObject("LevelManager").AddComponent<LevelManager>();
        var scie = Add("Scie", 3).AddComponent<Scie>();
        scie.moveSpeed = 2;
        scie.moveRight = true;
        var sonicWave = Add("SonicWave", -5);
        // With simulated off, Physics2D.Simulate skips this body, so its velocity never moves it.
        sonicWave.GetComponent<Rigidbody2D>().simulated = false;
        sonicWave.AddComponent<SonicWave>();
        sonicWave.AddComponent<SonicWaveController>().speed = 8;
        // Start is sent once, after every object and component exists, so a Start handler can look
        // up the others.
        Send("Start");
    }

    static GameObject Add(string name, float x)
    {
        var gameObject = new GameObject(name);
        gameObject.transform.position = new Vector2(x, 0);
        gameObject.AddComponent<Rigidbody2D>();
        gameObject.AddComponent<Collider2D>();
        return gameObject;
    }

    static void Send(string methodName)
    {
        // The list is copied first because a handler may call Destroy, which removes from
        // GameObject.all and would break a live enumeration.
        foreach (var gameObject in GameObject.all.ToArray())
            gameObject.SendMessage(methodName);
    }

    public string Frame(string line)
    {
        // Input is static and rebuilt each frame, so a key or axis holds only for the line that
        // names it.
        Input.keys.Clear();
        Input.axes.Clear();
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Each word without '+' is either "Name=value", giving an axis (Horizontal=1 sets
        // Horizontal to 1), or a KeyCode name such as Space; an unknown word makes Enum.Parse
        // throw.
        foreach (var word in words.Where(w => !w.Contains('+')))
        {
            var axis = word.Split('=');
            if (axis.Length == 2)
                Input.axes[axis[0]] = float.Parse(axis[1]);
            else
                Input.keys.Add(Enum.Parse<KeyCode>(word));
        }
        // A frame runs in this order: FixedUpdate, one 0.02 physics step, the touches, Update, and
        // then the output line.
        Send("FixedUpdate");
        Physics2D.Simulate(0.02f);
        foreach (var touch in words.Where(w => w.Contains('+')).Select(w => w.Split('+')))
        {
            // For "Scie+Player" only Scie receives OnTriggerEnter2D, with Player's collider; if
            // either name is missing, nothing is sent.
            if (Find(touch[0]) is GameObject a && Find(touch[1]) is GameObject b)
                a.SendMessage("OnTriggerEnter2D", b.GetComponent<Collider2D>());
        }
        Send("Update");
        // Each object prints as, for example, "Player (0.00, 0.00) 0.00", giving position then
        // rotation z, with two spaces between objects.
        return string.Join("  ", GameObject.all.Select(o => $"{o.name} {o.transform.position} {o.transform.rotation.z:0.00}"));
    }

    public static GameObject Find(string name) => GameObject.all.FirstOrDefault(o => o.name == name);

    static void Main()
    {
        var level = new Level();
        for (string line; (line = Console.ReadLine()) != null;)
            Console.WriteLine(level.Frame(line));
    }
}
