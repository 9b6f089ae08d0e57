using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The engine's part of the start: steps the frames at 60 a second and turns the player's taps and
/// sticks into the touches the scripts read.
/// </summary>
public static class Anfitrion
{
    public const float Paso = 1f / 60;

    static Dictionary<FieldInfo, object> inicial;

    static IEnumerable<FieldInfo> Campos => typeof(INICIO).GetFields(BindingFlags.Public | BindingFlags.Static);

    /// <summary>Starts the game at the given scene, with INICIO at its start values.</summary>
    public static void Iniciar(string escena = "Load")
    {
        if (inicial == null) inicial = Campos.ToDictionary(f => f, f => Copia(f.GetValue(null)));
        else foreach (var par in inicial) par.Key.SetValue(null, Copia(par.Value));
        Input.touches = new Touch[0];
        SceneManager.builder ??= Escenas.Construir;
        SceneManager.LoadScene(escena);
    }

    static object Copia(object valor) => valor is int[] a ? a.Clone() : valor;

    public static void Esperar(float segundos)
    {
        for (int i = (int)Math.Round(segundos / Paso); i > 0; i--) Frame();
    }

    /// <summary>One frame with these touches on the screen.</summary>
    public static void Frame(params Touch[] toques)
    {
        Input.touches = toques;
        SceneManager.Step(Paso);
    }

    /// <summary>A touch that begins and ends on the collider of that name, where the camera that sees it shows it.</summary>
    public static bool Tocar(string nombre)
    {
        foreach (Collider c in UnityEngine.Object.FindObjectsOfType<Collider>().Where(c => c.enabled && c.name == nombre))
            foreach (Camera camara in Camera.allCameras)
            {
                Vector3 p = camara.WorldToScreenPoint(c.transform.TransformPoint(c.center));
                if (p.z <= 0 || p.x < 0 || p.y < 0 || p.x > Screen.width || p.y > Screen.height || !Physics.Raycast(camara.ScreenPointToRay(p), out RaycastHit hit) || hit.collider != c) continue;
                Frame(new Touch { position = p, phase = TouchPhase.Began });
                Frame(new Touch { position = p, phase = TouchPhase.Ended });
                Frame();
                return true;
            }
        return false;
    }

    /// <summary>Puts a finger on a stick (walk 0, aim 1, zone 2), holds it at an offset from -1 to 1 on each axis, then lets it go.</summary>
    public static bool Palanca(int palanca, float x, float y, float segundos)
    {
        TouchController ctrl = UnityEngine.Object.FindObjectsOfType<TouchController>().FirstOrDefault();
        if (ctrl == null) return false;
        if (ctrl.sticks == null) Frame();
        TouchStick stick = ctrl.GetStick(palanca);
        Vector2 p = stick.center + new Vector2(x, y) * stick.radius;
        Frame(new Touch { fingerId = 1, position = stick.center, phase = TouchPhase.Began });
        for (int i = (int)Math.Round(segundos / Paso) - 1; i > 0; i--) Frame(new Touch { fingerId = 1, position = p, phase = TouchPhase.Moved });
        Frame(new Touch { fingerId = 1, position = p, phase = TouchPhase.Ended });
        Frame();
        return true;
    }

    /// <summary>The loaded level, the player's position and each INICIO field that differs from its start value.</summary>
    public static IEnumerable<string> Estado()
    {
        yield return "level=" + Application.loadedLevelName;
        GameObject player = GameObject.Find("Player");
        if (player != null) yield return "Player=" + player.transform.position;
        foreach (var par in inicial)
        {
            object ahora = par.Key.GetValue(null);
            if (ahora is int[] a)
            {
                for (int i = 0; i < a.Length; i++)
                    if (a[i] != ((int[])par.Value)[i]) yield return "INTER[" + i + "]=" + a[i];
            }
            else if (!Equals(ahora, par.Value)) yield return par.Key.Name + "=" + Convert.ToString(ahora, CultureInfo.InvariantCulture);
        }
    }
}
