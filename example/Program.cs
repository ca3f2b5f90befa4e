// The start: plays the Unity engine's part for the scripts in src/, with one scene and a frame of
// 0.5 s for each line of held keys on standard input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Acts as the engine for the scripts in src/. A Scene wires two punch controllers and two VFX
// scripts to shared red and blue materials and to fresh boxes, then calls their Start. Each input
// line becomes one frame: the keys it names are marked held, deltaTime is fixed at 0.5, and
// FixedUpdate then Update run on every script before the frame's state is printed. Reading stops
// at end of input.
var scene = new Scene();
string keys;
for (var frame = 1; (keys = Console.ReadLine()) != null; frame++)
{
    Console.WriteLine(frame + ": " + scene.Frame(keys));
}

public class Scene
{
    public Material red = new Material { name = "red" };
    public Material blue = new Material { name = "blue" };
    public PunchController punch = new GameObject().AddComponent<PunchController>();
    public PunchController boxPunch = new GameObject().AddComponent<PunchController>();
    public VFX xEffect;
    public VFX spaceEffect;
    readonly MonoBehaviour[] scripts;

    public Scene()
    {
        punch.isFun = true;
        punch.gameObject.AddComponent<Animator>();
        boxPunch.box = Box();
        boxPunch.red = red;
        boxPunch.blue = blue;
        xEffect = Effect(true);
        spaceEffect = Effect(false);
        scripts = new MonoBehaviour[] { punch, boxPunch, xEffect, spaceEffect };
        // Runs last, after every field and component above is set.
        Call("Start");
    }

    public string Frame(string keys)
    {
        // Splits on single spaces and keeps only exact, case-sensitive enum names: "Space X" holds
        // both keys, while "space" or an empty line holds none.
        Input.held = Enum.GetValues<KeyCode>().Where(key => keys.Split(' ').Contains(key.ToString())).ToHashSet();
        Time.deltaTime = 0.5f;
        Call("FixedUpdate");
        Call("Update");
        return $"isPunch {punch.anim.GetBool("isPunch")}, box {Colour(boxPunch.box)}, X effect {Shown(xEffect)}"
            + $" with box {Colour(xEffect.box)}, Space effect {Shown(spaceEffect)}";
    }

    public static string Colour(GameObject box) => box.GetComponent<Renderer>().material.name;

    public static string Shown(VFX vfx) => vfx.effect.activeSelf ? "shown" : "hidden";

    GameObject Box()
    {
        var box = new GameObject();
        box.AddComponent<Renderer>().material = blue;
        return box;
    }

    VFX Effect(bool isX)
    {
        var vfx = new GameObject().AddComponent<VFX>();
        vfx.isX = isX;
        vfx.effect = new GameObject { activeSelf = false };
        vfx.effectTime = 1;
        vfx.box = Box();
        vfx.red = red;
        vfx.blue = blue;
        return vfx;
    }

    void Call(string method)
    {
        foreach (var script in scripts)
        {
            // Looks up only non-public instance methods by name; a script without the method gets
            // null and is skipped, so not every script needs every hook.
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
        }
    }
}
