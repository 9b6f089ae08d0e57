/*
 * Tests for the inventory screen. They tap, drag and wait through the Juego and Anfitrion helpers
 * and check the shared static fields on INICIO. Every test first calls Abrir, which starts a game,
 * lays a wide tray behind the item plane and opens the inventory. Items are then built as tagged
 * boxes under the inventory camera, so the inventory scripts find them in front of it. Gestures
 * are replayed one touch per frame through Toques, and Arrastrar builds a press, three moves and a
 * release from it.
 */
using UnityEngine;
using Xunit;

/// <summary>The inventory.</summary>
public class InventarioTests
{
    /// <summary>
    /// The object is looked up by name on every access rather than cached, so it always resolves in
    /// the scene the last Partida call built.
    /// </summary>
    static GameObject Camara => Juego.Find("Inventario");

    // An item of the inventory, at a point the inventory camera sees.
    internal static GameObject Objeto(string nombre, float x, float y)
    {
        GameObject o = Juego.Caja(nombre, 0, 0, 0, false);
        o.tag = "Objeto";
        // With worldPositionStays false, the local position set next is relative to the camera;
        // local z 10 puts the item 0.5 units in front of the tray at 10.5.
        o.transform.SetParent(Camara.transform, false);
        o.transform.localPosition = new Vector3(x, y, 10);
        // A depth of 2 makes the collider span local z 9 to 11, so it overlaps the tray plane at
        // 10.5.
        o.GetComponent<BoxCollider>().size = new Vector3(1, 1, 2);
        return o;
    }

    static Vector3 Casilla(string nombre) => Juego.Find("Inventario/" + nombre).transform.position;

    static void Toques(params (Vector3 donde, TouchPhase fase)[] toques)
    {
        Camera c = Camara.GetComponent<Camera>();
        // Each touch gets its own frame, at the screen point the inventory camera sees for that
        // world point; the last frame has no touch, so the state after the release is processed
        // before any assertion.
        foreach (var (donde, fase) in toques) Anfitrion.Frame(new Touch { position = c.WorldToScreenPoint(donde), phase = fase });
        Anfitrion.Frame();
    }

    // A finger on the item that slides to a point over the tray and lets go there.
    static void Arrastrar(GameObject item, Vector3 destino) =>
        Toques((item.transform.position, TouchPhase.Began), (destino, TouchPhase.Moved), (destino, TouchPhase.Moved),
            (destino, TouchPhase.Moved), (destino, TouchPhase.Ended));

    static void Abrir()
    {
        Juego.Partida();
        GameObject bandeja = Juego.Caja("Bandeja", 0, 0, 0, false);
        bandeja.tag = "Bandeja";
        bandeja.transform.SetParent(Camara.transform, false);
        bandeja.transform.localPosition = new Vector3(0, 0, 10.5f);
        // The tray is 30 by 30 and only 0.1 thick, so any drag target at depth 10.5 within 15
        // units of the camera axis lands on it.
        bandeja.GetComponent<BoxCollider>().size = new Vector3(30, 30, 0.1f);
        Anfitrion.Tocar("BotonInventario");
        Anfitrion.Esperar(0.2f);
        // Every test depends on the inventory being open at this point.
        Assert.True(INICIO.BtnInvet);
    }

    [Fact]
    public void Mix_Pilas_and_Linterna_gives_a_charged_lamp_and_the_inventory_closes()
    {
        Abrir();
        INICIO.Pilas = 1;
        INICIO.Linterna = 1;
        Objeto("Pilas", -4, 1);
        Objeto("Linterna", 0, 1);
        // Two frames let the inventory place the items at x -4 and x 0 into its mix slots; the
        // left one becomes Suma1.
        Juego.Frames(2);
        Assert.Equal("Pilas", INICIO.Suma1.name);

        Anfitrion.Tocar("Mix");
        Assert.Equal(1, INICIO.LinternaBateria);
        Assert.Equal(10, INICIO.Energy);
        // Both ingredient counts go from 1 to 2, the value these tests read as a spent item.
        Assert.Equal(2, INICIO.Pilas);
        Assert.Equal(2, INICIO.Linterna);

        Anfitrion.Tocar("BotonInventario");
        Juego.Frames(2);
        Assert.False(INICIO.BtnInvet);
        Assert.True(Juego.Find("HUD") != null);
    }

    static void Mezclar(string a, string b)
    {
        GameObject uno = Objeto(a, -4, 1), dos = Objeto(b, 0, 1);
        Juego.Frames(2);
        Anfitrion.Tocar("Mix");
        // The item objects are destroyed so the next call starts with the mix slots empty.
        Object.Destroy(uno);
        Object.Destroy(dos);
        Anfitrion.Esperar(0.2f);
    }

    [Fact]
    public void Recipes_use_up_their_own_ingredients_and_the_pipe_keeps_its_sulfur()
    {
        Abrir();
        INICIO.Tubo = 1;
        Mezclar("Tubo", "Azufre");
        // The pipe with sulfur moves Tubo from 1 to 3 and does not make a hammer.
        Assert.Equal(3, INICIO.Tubo);
        Assert.Equal(0, INICIO.Hammer);

        INICIO.Sierra = 1;
        Mezclar("Pala", "Sierra");
        Assert.Equal(2, INICIO.Sierra);
        Assert.Equal(2, INICIO.Pala2);
        Assert.Equal(1, INICIO.Hammer);

        Mezclar("Tubo", "Carbon");
        // From 3, the pipe with coal moves Tubo to 8, and Hammer stays at the 1 made by the saw
        // recipe.
        Assert.Equal(8, INICIO.Tubo);
        Assert.Equal(1, INICIO.Hammer);
    }

    [Fact]
    public void An_unknown_pair_raises_Error3_which_blocks_dragging_until_OK()
    {
        Abrir();
        Objeto("Pilas", -4, 1);
        GameObject trapo = Objeto("Trapo", 0, 1);
        Juego.Frames(2);
        Anfitrion.Tocar("Mix");
        Assert.True(INICIO.Error3);

        Vector3 antes = trapo.transform.position;
        // The target is offset (3, 3.5, 10.5) from the camera, which is the tray's depth, so the
        // first drag fails only because Error3 blocks it.
        Arrastrar(trapo, Camara.transform.position + new Vector3(3, 3.5f, 10.5f));
        Assert.Equal(antes, trapo.transform.position);

        Anfitrion.Tocar("OK");
        Assert.False(INICIO.Error3);
        Arrastrar(trapo, Camara.transform.position + new Vector3(3, 3.5f, 10.5f));
        // One decimal place of precision absorbs screen-space rounding in the touch positions.
        Assert.Equal(3, trapo.transform.localPosition.x, 1);
        Assert.Equal(3.5f, trapo.transform.localPosition.y, 1);
    }

    [Fact]
    public void Labels_follow_the_language_and_a_confirmed_discard_zeroes_only_the_selected_item()
    {
        Abrir();
        INICIO.Idioma = 1;
        INICIO.Trapo = 1;
        INICIO.Pilas = 1;
        GameObject trapo = Objeto("Trapo", 4, 3);
        Objeto("Pilas", -4, 3);
        Anfitrion.Tocar("Trapo");
        // With Idioma set to 1, the label shows the Spanish text for the tapped item.
        Assert.Equal("Trapo sucio", Juego.Find("Inventario/Texto").GetComponent<TextMesh>().text);
        Assert.Equal("Trapo", INICIO.EquipoON);

        Arrastrar(trapo, Casilla("Trash"));
        Assert.True(INICIO.Eliminar);
        Assert.True(INICIO.Seguro);
        Anfitrion.Tocar("OK");
        Assert.Equal(0, INICIO.Trapo);
        Assert.Equal(1, INICIO.Pilas);

        // A tray tap clears the selection; OK then discards nothing, without an error.
        INICIO.Trapo = 1;
        Juego.Frames();
        Assert.True(INICIO.Seguro);
        // Console.Error is redirected so that anything written while OK is handled with no
        // selection is captured and checked.
        var errores = new System.IO.StringWriter();
        System.IO.TextWriter antes = System.Console.Error;
        System.Console.SetError(errores);
        Toques((Camara.transform.position + new Vector3(3, 3.5f, 10.5f), TouchPhase.Began));
        Anfitrion.Tocar("OK");
        System.Console.SetError(antes);
        Assert.Equal(string.Empty, errores.ToString());
        Assert.Equal(1, INICIO.Trapo);
    }

    [Fact]
    public void The_held_item_slot_keeps_the_first_item_and_ColisEqui_sends_it_back()
    {
        Abrir();
        GameObject lampara = Objeto("Linterna", 4, 1);
        Juego.Frames(2);
        Assert.Equal("Linterna", INICIO.Equipo1.name);

        // Neither an untagged collider on the slot nor an item on the trash takes it.
        Vector3 p = Casilla("Equipo1");
        Juego.Caja("Suelto", p.x, p.y, p.z, false);
        // Pilas at (-4, -0.2) lies over the trash square, not the held item slot.
        Objeto("Pilas", -4, -0.2f);
        Juego.Frames(2);
        Assert.Equal("Linterna", INICIO.Equipo1.name);

        GameObject equi = Juego.Caja("Equi", 50, 50, 50);
        equi.AddComponent<ColisEqui>();
        INICIO.PosIniX = 7;
        INICIO.PosIniY = 8;
        // Otro overlaps the Equi box at (50, 50, 50); after that contact the held lamp is moved to
        // PosIniX and PosIniY, giving x 7 and y 8.
        Juego.Caja("Otro", 50, 50, 50, false);
        Juego.Frames(2);
        Assert.Equal(7, lampara.transform.position.x);
        Assert.Equal(8, lampara.transform.position.y);
    }
}
