using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Checkpoint: on INICIO.Salvar it writes the game's state and the level now loaded to one file;
/// on INICIO.Cargar it reads them back. Every scene holds one, so a load that changes level ends
/// in the new scene's copy.
/// </summary>
[Serializable]
public class PuntoControlS : MonoBehaviour
{
    // True while a load is under way; Control waits on it.
    [NonSerialized]
    public static bool Carg;

    string Archivo => Path.Combine(Path.Combine(Application.persistentDataPath, "sth/"), "partida.txt");

    // The number, bool, string, INTER and Vector3 fields of INICIO; objects are not saved.
    static FieldInfo[] Campos => typeof(INICIO).GetFields(BindingFlags.Public | BindingFlags.Static)
        .Where(f => f.FieldType.IsPrimitive || f.FieldType == typeof(string) || f.FieldType == typeof(int[]) || f.FieldType == typeof(Vector3)).ToArray();

    void Update()
    {
        if (INICIO.Salvar) Guardar();
        if (INICIO.Cargar && !Carg) Cargar();
        // The saved level has loaded: the player goes back to where it was saved.
        if (Carg && INICIO.async.isDone)
        {
            GameObject Player = GameObject.Find("Player");
            if (Player != null) Player.transform.position = INICIO.PosTemp;
            INICIO.Cargar = false;
            Carg = false;
        }
    }

    void Guardar()
    {
        INICIO.Salvar = false;
        Directory.CreateDirectory(Path.GetDirectoryName(Archivo));
        File.WriteAllLines(Archivo, Campos.Select(f => f.Name + "=" + Texto(f.GetValue(null)))
            .Append("Nivel=" + Application.loadedLevelName));
    }

    void Cargar()
    {
        Carg = true;
        // The boot load is the first load and no other.
        bool arranque = INICIO.FirstLoad;
        INICIO.FirstLoad = false;
        if (!File.Exists(Archivo))
        {
            INICIO.Cargar = false;
            Carg = false;
            return;
        }
        string nivel = string.Empty;
        foreach (string linea in File.ReadAllLines(Archivo))
        {
            string nombre = linea.Substring(0, linea.IndexOf('=')), valor = linea.Substring(linea.IndexOf('=') + 1);
            FieldInfo f = typeof(INICIO).GetField(nombre);
            // The load's own flags keep the values that started this load.
            if (nombre == "Nivel") nivel = valor;
            else if (f != null && nombre != "Cargar" && nombre != "FirstLoad") f.SetValue(null, Valor(valor, f.FieldType));
        }
        // The boot load restores the state only; Load itself goes on to the menu.
        if (arranque)
        {
            INICIO.Cargar = false;
            Carg = false;
            return;
        }
        INICIO.async = Application.LoadLevelAsync(nivel);
    }

    static string Texto(object v)
    {
        if (v is int[] a) return string.Join(",", a);
        // Escaped so that a text with a line break stays on its line.
        if (v is string t) return Regex.Escape(t);
        if (v is Vector3 p) return Texto(p.x) + ";" + Texto(p.y) + ";" + Texto(p.z);
        return Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    static object Valor(string s, Type tipo)
    {
        if (tipo == typeof(string)) return Regex.Unescape(s);
        if (tipo == typeof(int[])) return s.Split(',').Select(int.Parse).ToArray();
        if (tipo == typeof(Vector3))
        {
            float[] p = s.Split(';').Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray();
            return new Vector3(p[0], p[1], p[2]);
        }
        return Convert.ChangeType(s, tipo, CultureInfo.InvariantCulture);
    }
}
