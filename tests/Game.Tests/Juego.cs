using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test from a clean game: the scripts' static state, a save folder of its own and a scene.</summary>
static class Juego
{
    static Dictionary<FieldInfo, object> inicial;

    static void Reiniciar()
    {
        inicial ??= typeof(INICIO).Assembly.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly && !f.DeclaringType.IsGenericTypeDefinition).ToDictionary(f => f, f => f.GetValue(null));
        foreach (var par in inicial) par.Key.SetValue(null, par.Value is int[] a ? a.Clone() : par.Value);
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "juego-" + Guid.NewGuid());
        Screen.SetResolution(1136, 640, true);
        SceneManager.builder = Escenas.Construir;
    }

    /// <summary>A scene the start builds ("Load", "Menu" or a level).</summary>
    public static void Escena(string nivel)
    {
        Reiniciar();
        Anfitrion.Iniciar(nivel);
    }

    /// <summary>An empty scene, for the objects a test makes itself.</summary>
    public static void Vacia()
    {
        Reiniciar();
        SceneManager.builder = _ => { };
        Anfitrion.Iniciar("Vacia");
        SceneManager.builder = Escenas.Construir;
    }

    /// <summary>A new game from the menu's Start, playing level "0".</summary>
    public static void Partida()
    {
        Escena("Menu");
        Anfitrion.Tocar("Start");
        Anfitrion.Esperar(1.2f);
    }

    public static void Frames(int n = 1) => Anfitrion.Esperar(n * Anfitrion.Paso);

    public static GameObject Obj(string nombre, float x = 0, float y = 0, float z = 0)
    {
        var o = new GameObject(nombre);
        o.transform.position = new Vector3(x, y, z);
        return o;
    }

    /// <summary>An object with a box collider, a trigger unless said otherwise.</summary>
    public static GameObject Caja(string nombre, float x = 0, float y = 0, float z = 0, bool trigger = true)
    {
        GameObject o = Obj(nombre, x, y, z);
        o.AddComponent<BoxCollider>().isTrigger = trigger;
        return o;
    }

    /// <summary>A camera at the origin with toque, looking at objects placed ten units ahead.</summary>
    public static toque Toque()
    {
        GameObject c = Obj("Main Camera");
        c.tag = "MainCamera";
        c.AddComponent<Camera>();
        c.AddComponent<AudioSource>();
        toque t = c.AddComponent<toque>();
        t.NADA = Obj("NADA", 0, -50);
        t.Objetivo = Obj("Objetivo", 0, -50);
        return t;
    }

    public static GameObject Find(string nombre) => GameObject.Find(nombre);
}
