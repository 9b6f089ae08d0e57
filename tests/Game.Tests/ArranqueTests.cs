/*
 * Drives whole scenes through Juego and Anfitrion: a test loads a scene, taps buttons by name with
 * Tocar, lets time pass with Esperar or Frames, and calls Palanca. It then checks the static state
 * in INICIO and PuntoControlS, the loaded level name and the screen size. INICIO and the screen
 * are shared statics, so each test sets the values it checks before acting. Saves go to a text
 * file under persistentDataPath, which later runs read back.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>Boot, main menu, and save and load.</summary>
public class ArranqueTests
{
    /// <summary>
    /// With Path.Combine this gives persistentDataPath/sth/partida.txt, and the save test checks
    /// that SAVE creates it.
    /// </summary>
    static string Partida => Path.Combine(Application.persistentDataPath, "sth/", "partida.txt");

    [Fact]
    public void Boot_restores_the_saved_state_and_goes_on_to_the_menu()
    {
        // The test relies on these frames, with Salvar set and a PuntoControlS present, to store
        // Stress 7, which the boot must later bring back.
        Juego.Vacia();
        Juego.Obj("Punto").AddComponent<PuntoControlS>();
        INICIO.Stress = 7;
        INICIO.Salvar = true;
        Juego.Frames();
        // The folder is read before Escena and restored after it, so the boot looks where the save
        // was just written.
        string carpeta = Application.persistentDataPath;
        Juego.Escena("Load");
        Application.persistentDataPath = carpeta;
        // Starting from a 10 by 10 size means the later width of 1136 can only come from the boot
        // setting the resolution itself.
        Screen.SetResolution(10, 10, true);

        Anfitrion.Esperar(1.5f);
        Assert.Equal(1136, Screen.width);
        // One load runs: its resolution step is not repeated while it goes on.
        Screen.SetResolution(20, 20, true);
        Juego.Frames(2);
        Assert.Equal(20, Screen.width);
        Anfitrion.Esperar(1.5f);

        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.False(INICIO.FirstLoad);
        Assert.False(INICIO.Cargar);
        Assert.False(PuntoControlS.Carg);
        Assert.Equal(7, INICIO.Stress);
    }

    [Fact]
    public void Menu_sets_language_options_and_resolution()
    {
        Juego.Escena("Menu");
        // HDOn halves the base width held in Load.Ancho, 1136 to 568, and HDOff puts back 1136.
        Load.Ancho = 1136;
        Load.Alto = 640;

        Anfitrion.Tocar("RUS");
        Anfitrion.Tocar("HDOn");
        Assert.Equal(3, INICIO.Idioma);
        Assert.True(INICIO.HD);
        Assert.Equal(568, Screen.width);
        Anfitrion.Tocar("HDOff");
        Assert.Equal(1136, Screen.width);

        // While the options are open, Start is blocked.
        Anfitrion.Tocar("OPT");
        Anfitrion.Tocar("Start");
        Anfitrion.Esperar(1.2f);
        Assert.Equal("Menu", Application.loadedLevelName);
        Anfitrion.Tocar("KOOPT");
        Assert.False(INICIO.Opt);
    }

    [Fact]
    public void Start_resets_the_state_keeping_only_the_purchase_and_loads_level_0()
    {
        Juego.Escena("Menu");
        // INTER[32] is expected to survive Start, while INTER[40], INTER[142] and Trapo are
        // cleared.
        INICIO.INTER[32] = 1;
        INICIO.INTER[40] = 1;
        INICIO.INTER[142] = 1;
        INICIO.Trapo = 3;

        Anfitrion.Tocar("Start");
        Anfitrion.Esperar(1.2f);

        Assert.Equal("0", Application.loadedLevelName);
        Assert.Equal(4, INICIO.Stress);
        Assert.Equal(10, INICIO.Energy);
        Assert.Equal(0, INICIO.Trapo);
        Assert.Equal(0, INICIO.INTER[40]);
        Assert.Equal(0, INICIO.INTER[142]);
        Assert.Equal(1, INICIO.INTER[32]);
        Assert.True(INICIO.BUY);
        // Control places the player at the start once.
        Assert.Equal(new Vector3(1.41f, 0, -10.53f), Juego.Find("Player").transform.position);
        Assert.False(INICIO.START);
    }

    [Fact]
    public void Tutorial_loads_a_playable_level_and_ExitGame_quits()
    {
        Juego.Escena("Menu");
        bool salio = false;
        System.Action quit = () => salio = true;
        // The handler is removed right after, so this static event does not carry it into other
        // tests.
        Application.quitting += quit;
        Anfitrion.Tocar("ExitGame");
        Application.quitting -= quit;
        Assert.True(salio);

        Juego.Escena("Menu");
        Anfitrion.Tocar("Tutorial");
        Anfitrion.Esperar(1);
        Assert.Equal("Tuto", Application.loadedLevelName);
        Assert.Equal(4, INICIO.Stress);
        Assert.Equal(10, INICIO.Energy);
        // A living player walks.
        Anfitrion.Palanca(0, 0, 1, 1);
        Assert.True(Juego.Find("Player").transform.position.z > 3);
    }

    [Fact]
    public void Continue_without_a_save_only_clears_the_load()
    {
        Juego.Escena("Menu");
        Anfitrion.Tocar("Continue");
        Anfitrion.Esperar(1.5f);

        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.False(INICIO.Cargar);
        Assert.False(PuntoControlS.Carg);
        Assert.False(INICIO.FirstLoad);
    }

    [Fact]
    public void Save_then_LOAD_and_Continue_bring_back_level_position_and_flags()
    {
        // A game begun as a player does: the boot, then the menu's Start.
        Juego.Escena("Load");
        Anfitrion.Esperar(3);
        Anfitrion.Tocar("Start");
        Anfitrion.Esperar(1.2f);
        Vector3 guardada = Juego.Find("Player").transform.position;
        INICIO.INTER[40] = 1;
        INICIO.Stress = 6;
        // A two-line text checks that the save keeps line breaks all the way through Continue.
        INICIO.error = "dos\nlineas";

        Anfitrion.Tocar("SAVE");
        Assert.True(INICIO.Seguro2);
        Anfitrion.Tocar("OK");
        Assert.True(File.Exists(Partida));
        Assert.False(INICIO.Salvar);

        // LOAD in play loads the saved level again and puts the player back.
        Anfitrion.Palanca(0, 0, 1, 1);
        INICIO.Stress = 2;
        Anfitrion.Tocar("LOAD");
        Anfitrion.Esperar(1);
        Assert.Equal(guardada, Juego.Find("Player").transform.position);
        Assert.Equal(6, INICIO.Stress);
        Assert.False(INICIO.Cargar);
        Assert.False(PuntoControlS.Carg);

        // A new run: the menu's Continue.
        Anfitrion.Iniciar("Menu");
        Anfitrion.Tocar("Continue");
        Anfitrion.Esperar(1.5f);
        Assert.Equal("0", Application.loadedLevelName);
        Assert.Equal(guardada, Juego.Find("Player").transform.position);
        Assert.Equal(6, INICIO.Stress);
        Assert.Equal(1, INICIO.INTER[40]);
        Assert.Equal("dos\nlineas", INICIO.error);
        Assert.False(INICIO.Cargar);
    }
}
