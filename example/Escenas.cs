/*
 * Turns a level name into a set of GameObjects. Construir picks one builder, and every builder
 * makes its objects through Obj, so positions are always local to the given parent and an object
 * can start inactive. Boton and Camara add the pieces the menu and the level share: boxes ten
 * units in front of a camera, and cameras with an audio source. Nivel wires the player, HUD,
 * inventory, bars and held-item scripts by setting their public fields to the objects just made.
 * Several steps look objects up again with GameObject.Find by path, so those lookups rely on the
 * names and on running after the call that made the object.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds the scenes the start plays from the game's own scripts, as the engine's scenes would
/// give them: every public field a script reads gets a plain object.
/// </summary>
public static class Escenas
{
    public static void Construir(string nivel)
    {
        // Only "Load" and "Menu" get their own scenes. Any other name, "Tuto" included, builds the
        // full level, and "Tuto" then adds the tutorial on top.
        if (nivel == "Load") Carga();
        else if (nivel == "Menu") Menu();
        else Nivel();
        if (nivel == "Tuto") Tutorial();
    }

    static GameObject Obj(string nombre, GameObject padre = null, float x = 0, float y = 0, float z = 0, bool activo = true)
    {
        var o = new GameObject(nombre);
        // Passing false keeps the local values. With the localPosition set next, an object placed
        // at (0, 1.6, 0) under the player sits 1.6 above it wherever the player stands.
        if (padre != null) o.transform.SetParent(padre.transform, false);
        o.transform.localPosition = new Vector3(x, y, z);
        o.SetActive(activo);
        return o;
    }

    // A button the camera sees, ten units in front of it.
    static GameObject Boton(string nombre, GameObject camara, float x, float y)
    {
        GameObject b = Obj(nombre, camara, x, y, 10);
        b.AddComponent<BoxCollider>().size = new Vector3(2, 1, 0.2f);
        b.AddComponent<Animator>().enabled = false;
        return b;
    }

    // The menu's camera, or with a size an orthographic one for the HUD and the inventory.
    static GameObject Camara(string nombre, float x, float y = 0, float tamano = 0)
    {
        GameObject c = Obj(nombre, null, x, y);
        Camera camara = c.AddComponent<Camera>();
        camara.orthographic = tamano > 0;
        camara.orthographicSize = tamano;
        c.AddComponent<AudioSource>();
        return c;
    }

    /// <summary>
    /// Names run from "name (0)" to "name (cuantas - 1)", so Imagenes("Obj", ui, 41) gives Obj (0)
    /// to Obj (40); a count of 0 gives an empty array.
    /// </summary>
    static GameObject[] Imagenes(string nombre, GameObject padre, int cuantas) =>
        Enumerable.Range(0, cuantas).Select(i => Obj(nombre + " (" + i + ")", padre)).ToArray();

    static void Carga()
    {
        GameObject o = Obj("Load");
        o.AddComponent<Animator>().enabled = false;
        o.AddComponent<INICIO>();
        o.AddComponent<PuntoControlS>();
        Load load = o.AddComponent<Load>();
        load.LOAD = true;
        load.Escene = "Menu";
        load.Carg = Obj("Carg", null, 0, 0, 0, false);
    }

    static void Menu()
    {
        GameObject c = Camara("Main Camera", 0);
        c.tag = "MainCamera";
        toque t = c.AddComponent<toque>();
        t.NADA = Obj("NADA");
        t.Objetivo = Obj("Objetivo");
        string[][] filas =
        {
            new[] { "ING", "ESP", "POR", "RUS" },
            new[] { "OPT", "KOOPT", "HDOn", "HDOff" },
            new[] { "Start", "Tutorial", "Continue", "ExitGame" },
        };
        // Three rows of four. x = -4.5 + 3i gives -4.5, -1.5, 1.5 and 4.5, and y = 3 - 2f gives
        // rows at 3, 1 and -1, so "Continue" lands at (1.5, -1).
        for (int f = 0; f < filas.Length; f++)
            for (int i = 0; i < 4; i++) Boton(filas[f][i], c, -4.5f + 3 * i, 3 - 2 * f);
        Obj("PuntoControl").AddComponent<PuntoControlS>();
    }

    static void Nivel()
    {
        // The player and what it carries.
        GameObject player = Obj("Player");
        player.tag = "Player";
        CapsuleCollider capsula = player.AddComponent<CapsuleCollider>();
        capsula.height = 2.14f;
        player.AddComponent<Rigidbody>();
        Control control = player.AddComponent<Control>();
        control.ctrl = player.AddComponent<TouchController>();
        control.ANIX = player.AddComponent<Animator>();
        control.Player = player;
        control.CAM = Obj("CAM", player, 0, 1.6f);
        control.CAM.AddComponent<Camera>();
        control.SaltoAudio = Obj("SaltoAudio", player);
        control.SaltoAudio.AddComponent<AudioSource>();
        COLISION colision = player.AddComponent<COLISION>();
        colision.Control = capsula;
        colision.COLISION1 = Obj("COLISION1", player);
        colision.COLISION2 = Obj("COLISION2", player);
        colision.COLISION3 = Obj("COLISION3", player);
        colision.COLISION4 = Obj("COLISION4", player);
        GameObject alcance = Obj("Alcance", player, 0, 1, 1);
        BoxCollider a = alcance.AddComponent<BoxCollider>();
        a.isTrigger = true;
        alcance.AddComponent<Colisionado>();
        GameObject suelo = Obj("Contacto");
        BoxCollider s = suelo.AddComponent<BoxCollider>();
        s.isTrigger = true;
        // The 400 by 0.2 by 400 trigger sits at the origin on its own. The player's capsule, 2.14
        // high and also at the origin, spans y from -1.07 to 1.07, so the two overlap from the
        // first frame.
        s.size = new Vector3(400, 0.2f, 400);

        // The HUD, where its Sensi slider expects it: x from 106.4 to 110.3.
        GameObject hud = Camara("HUD", 108, 100, 6);
        ToqueSkin skin = hud.AddComponent<ToqueSkin>();
        string[] botones = { "SAVE", "LOAD", "OK", "KO", "BAJA", "SUBE", "Hand", "BotonInventario", "LinternaBaterias", "MASKo", "Medicina", "Exit", "OPT", "OPTko" };
        // Five to a row. i % 5 gives x of -8, -4, 0, 4 and 8, and the integer i / 5 gives rows at
        // 5.2, 4.1 and 3.0. "Hand", i = 6, lands at (-4, 4.1), and the last row holds four
        // buttons.
        for (int i = 0; i < botones.Length; i++) Boton(botones[i], hud, -8 + 4 * (i % 5), 5.2f - 1.1f * (i / 5));
        Boton("Sensi", hud, 0, 2);
        // The path lookup only finds the button because the loop above made it under HUD; the same
        // holds for the Hand, SUBE and BAJA lookups below.
        GameObject.Find("HUD/LinternaBaterias").AddComponent<AudioSource>();
        skin.EXERROR = Obj("EXERROR", hud, 0, 0, 0, false);
        Boton("OKEG", skin.EXERROR, 8, 3);
        skin.Hand = GameObject.Find("HUD/Hand");
        skin.Error = Obj("Error", hud);
        skin.Error2 = Obj("Error2", hud);
        skin.Hablar = Obj("Hablar", hud);
        skin.Objetiv = Obj("Objetiv", hud);
        skin.TRY = Obj("TRY", hud);
        skin.Store = Obj("Store", hud);
        skin.PLAYER = player;
        skin.Objetivo = Obj("Objetivo");

        // The inventory.
        GameObject inventario = Camara("Inventario", 2000, 0, 6);
        ToqueInvent invent = inventario.AddComponent<ToqueInvent>();
        invent.Text = Obj("Texto", inventario).AddComponent<TextMesh>();
        string[] casillas = { "Suma1", "Suma2", "Equipo1", "Trash", "Mix", "BotonInventario", "OK", "KO" };
        // Three to a row, with x of -4, 0 and 4 and rows at 1, -0.2 and -1.4. "Trash", i = 3,
        // starts at (-4, -0.2).
        for (int i = 0; i < casillas.Length; i++) Boton(casillas[i], inventario, -4 + 4 * (i % 3), 1 - 1.2f * (i / 3));
        // The slots sit behind the items, so a finger on an item touches the item.
        foreach (string casilla in casillas.Take(4))
        {
            GameObject o = GameObject.Find("Inventario/" + casilla);
            o.transform.localPosition += new Vector3(0, 0, 1);
            o.GetComponent<BoxCollider>().isTrigger = true;
            o.AddComponent<Colis>();
        }
        GameObject.Find("Inventario/Trash").AddComponent<SpriteRenderer>();

        // The stress and energy bars.
        foreach (string barra in new[] { "BarraStress", "Barra" })
        {
            GameObject b = Obj(barra);
            Energia e = b.AddComponent<Energia>();
            e.gd = Imagenes("Imagen", b, 11);
            e.Warning = Obj("Warning", b);
        }

        // The held item and the HUD's mirror of the state.
        GameObject ui = Obj("SkinUI");
        Equipados eq = ui.AddComponent<Equipados>();
        eq.Cam = hud;
        eq.Cuadro = Obj("Cuadro", ui);
        eq.MASK = Obj("MASK", ui).AddComponent<Animator>();
        eq.Sube = GameObject.Find("HUD/SUBE");
        eq.Baja = GameObject.Find("HUD/BAJA");
        eq.Sure = Obj("Sure", ui);
        eq.Muerto = Obj("Muerto", ui, 0, 0, 0, false);
        eq.Objs = Imagenes("Obj", ui, 41);
        eq.MenuBtn = Obj("MenuBtn", ui);
        eq.Menu = Obj("Menu", ui);

        Obj("PuntoControl").AddComponent<PuntoControlS>();
    }

    // The tutorial's own start state and its hints t0 to t6.
    static void Tutorial()
    {
        TUTORIAL tutorial = Obj("TUTORIAL").AddComponent<TUTORIAL>();
        GameObject[] t = Imagenes("t", tutorial.gameObject, 7);
        (tutorial.t0, tutorial.t1, tutorial.t2, tutorial.t3, tutorial.t4, tutorial.t5, tutorial.t6) = (t[0], t[1], t[2], t[3], t[4], t[5], t[6]);
    }
}
