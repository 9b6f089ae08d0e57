/*
 * Wires the engine's hooks to the console, registers Escenas.Construir as the level builder and
 * starts Anfitrion. It then runs one command a line until the input ends or Application.quitting
 * has fired. A command with a wrong word or a wrong count of arguments is reported as unknown.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;

// The start: plays the engine's part and reads the player's commands, one a line.
bool salir = false;
Application.quitting += () => salir = true;
Application.urlOpened += url => Console.WriteLine("open url " + url);
SceneManager.builder = nivel =>
{
    Console.WriteLine("loading level " + nivel);
    Escenas.Construir(nivel);
};
Anfitrion.Iniciar();
string[] palancas = { "walk", "aim", "zone" };
string linea;
while (!salir && (linea = Console.ReadLine()) != null)
{
    string[] p = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (p.Length == 0) continue;
    // Parses with the invariant culture, so "0.5" reads the same everywhere; a bad number throws
    // FormatException, which is caught below.
    float Numero(int i) => float.Parse(p[i], CultureInfo.InvariantCulture);
    try
    {
        if (p[0] == "wait" && p.Length == 2) Anfitrion.Esperar(Numero(1));
        else if (p[0] == "tap" && p.Length >= 2)
        {
            // Substring(4) drops "tap " from the trimmed line, so names with spaces, such as "Main
            // Camera", survive whole.
            string nombre = linea.Trim().Substring(4).Trim();
            if (!Anfitrion.Tocar(nombre)) Console.WriteLine("no object named " + nombre + " can be tapped");
        }
        else if (p[0] == "stick" && p.Length == 5)
        {
            int i = Array.IndexOf(palancas, p[1]);
            if (i < 0) Console.WriteLine("unknown stick " + p[1]);
            else if (!Anfitrion.Palanca(i, Numero(2), Numero(3), Numero(4))) Console.WriteLine("no sticks in this level");
        }
        else if (p[0] == "show") foreach (string s in Anfitrion.Estado()) Console.WriteLine(s);
        else Console.WriteLine("unknown command: " + linea);
    }
    catch (FormatException)
    {
        Console.WriteLine("not a number in: " + linea);
    }
}
