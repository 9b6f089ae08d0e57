/*
 * Tests for world interactions in scenes built from nothing with Juego.Vacia, with Juego.Toque
 * supplying tap input and Pieza placing tappable boxes. They cover the safe keypad, pickups and
 * doors that depend on Control.COLISION, the elevator, lever bangs, arrow speed, the stress and
 * energy bars, effects at stress 0, the held-item display, exits and arrivals, and the scene
 * changers. The checks read INICIO's static fields, which objects exist, and
 * Application.loadedLevelName after a level load.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>World taps, stress and energy, the held item, scene exits and arrivals.</summary>
public class MundoTests
{
    // A tappable object ten units in front of toque's camera.
    static GameObject Pieza(string nombre, float x, float y = 0)
    {
        GameObject o = Juego.Caja(nombre, x, y, 10, false);
        // An Animator is added because some tap handlers use the tapped object's Animator; the
        // Pared tap covers an object without one.
        o.AddComponent<Animator>();
        return o;
    }

    /// <summary>
    /// FindObjectsOfType returns only active objects, so this counts the active bang clones by
    /// name.
    /// </summary>
    static int Golpes() => Object.FindObjectsOfType<Transform>().Count(t => t.name == "Golpe(Clone)");

    static void Teclas(params string[] teclas)
    {
        foreach (string t in teclas) Anfitrion.Tocar("T (" + t + ")");
    }

    static CajaFuerte Teclado()
    {
        Juego.Vacia();
        Juego.Toque();
        string[] teclas = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "A", "B" };
        // The twelve keys are spaced one unit apart at y 1, from x -5.5 (key 1) to x 5.5 (key B).
        for (int i = 0; i < teclas.Length; i++) Pieza("T (" + teclas[i] + ")", -5.5f + i, 1);
        CajaFuerte caja = Juego.Obj("Caja").AddComponent<CajaFuerte>();
        caja.L0 = Juego.Obj("L0");
        caja.L1 = Juego.Obj("L1");
        caja.L2 = Juego.Obj("L2");
        caja.L3 = Juego.Obj("L3");
        return caja;
    }

    [Fact]
    public void The_safe_opens_with_159()
    {
        Teclado();
        Teclas("1", "5");
        // After two digits, L2 is shown.
        Assert.True(Juego.Find("L2") != null);
        Teclas("9", "A");
        Assert.Equal(1, INICIO.INTER[40]);
        // The A key confirms 159, which sets INTER[40] to 1 and Luces to 4; in the next frame L0
        // is shown and L1 is hidden.
        Assert.Equal(4, INICIO.Luces);
        Juego.Frames();
        Assert.True(Juego.Find("L0") != null);
        Assert.True(Juego.Find("L1") == null);
    }

    [Fact]
    public void Keypad_digits_stop_at_three_B_clears_and_a_wrong_code_clears()
    {
        Teclado();
        Teclas("1", "2", "3", "4");
        // A fourth digit is ignored, so the entry stays at three characters.
        Assert.Equal("123", INICIO.TECLAS);
        Teclas("A");
        Assert.Equal(string.Empty, INICIO.TECLAS);
        Assert.Equal(0, INICIO.Luces);
        Assert.Equal(0, INICIO.INTER[40]);
        Teclas("7", "B");
        Assert.Equal(string.Empty, INICIO.TECLAS);
        Juego.Frames();
        Assert.True(Juego.Find("L1") == null);
    }

    [Fact]
    public void Pickups_need_the_player_at_their_object()
    {
        Juego.Vacia();
        Juego.Toque();
        Pieza("TrapoCoger", -2);
        Pieza("FuseCoge", 2);
        GameObject trapo = Juego.Obj("Trapo", 50);
        // Control.COLISION is the object the player is touching; the Trapo object is placed at x
        // 50, out of the taps' way, and is destroyed by the pickup.
        Control.COLISION = trapo;
        Anfitrion.Tocar("TrapoCoger");
        Assert.Equal(1, INICIO.Trapo);
        Assert.True(trapo == null);
        Assert.True(Juego.Find("Objetivo(Clone)") != null);

        // At any other object, a fuse tap neither gives a fuse nor removes that object.
        GameObject mesa = Juego.Obj("Mesa", 50);
        Control.COLISION = mesa;
        Anfitrion.Tocar("FuseCoge");
        Assert.Equal(0, INICIO.Fuse);
        Assert.True(mesa != null);
    }

    [Fact]
    public void Keys_open_doors_and_the_elevator_needs_a_placed_fuse()
    {
        Juego.Vacia();
        Juego.Toque();
        GameObject puerta = Pieza("Picaporte", -2);
        puerta.tag = "Cerrado";
        INICIO.Equipo1 = Juego.Obj("Llave1", 50);
        COLISION.fq = puerta;
        Control.COLISION = Juego.Obj("Puerta", 50);
        Anfitrion.Tocar("Picaporte");
        Assert.Equal(1, INICIO.INTER[0]);
        Assert.Equal(2, INICIO.Llave1);
        Assert.Equal("Abierto", puerta.tag);

        Pieza("BotonAscensor", 2);
        // The tag is set on the current contact object, here the Puerta object.
        Control.COLISION.tag = "AscensorOK";
        Anfitrion.Tocar("BotonAscensor");
        Assert.True(INICIO.Error2);
        INICIO.Error2 = INICIO.RETARD = false;
        // Error2 and RETARD are cleared so the next tap is not blocked; with Fuse set to 2
        // (placed), the elevator sets FADES.
        INICIO.Fuse = 2;
        Anfitrion.Tocar("BotonAscensor");
        Assert.True(INICIO.FADES);
    }

    [Fact]
    public void A_tapped_lever_block_spawns_one_bang()
    {
        Juego.Vacia();
        Juego.Toque();
        Pieza("Palanca", 0).tag = "BLockPalan";
        COLISION.fq = Juego.Obj("Palanca", 50);
        Control.COLISION = COLISION.fq;
        Generar golpes = Juego.Obj("Golpes1", 60).AddComponent<Generar>();
        golpes.Objetivo = Juego.Obj("Golpe", 70);
        Juego.Frames(2);
        // Before the tap, no bang clones exist.
        Assert.Equal(0, Golpes());

        Anfitrion.Tocar("Palanca");
        Juego.Frames(3);
        Assert.False(INICIO.GeneCand3);
        // The tap spawns exactly one clone and leaves GeneCand3 false.
        Assert.Equal(1, Golpes());
    }

    [Fact]
    public void Arrows_set_the_speed_by_the_camera_pitch()
    {
        Juego.Vacia();
        // The Toque camera is untagged so that Vista, pitched to 290 degrees, is the main camera
        // whose pitch the arrows read.
        Juego.Toque().gameObject.tag = "Untagged";
        GameObject vista = Juego.Obj("Vista", 0, 0, -100);
        vista.AddComponent<Camera>();
        vista.tag = "MainCamera";
        vista.transform.eulerAngles = new Vector3(290, 0, 0);
        Pieza("Flecha", -2);
        Pieza("FlechaI", 2);
        GameObject marcada = Pieza("Marcada", 50);
        marcada.tag = "Speed1";
        Load.arrowangle = 6;
        Load.speedrun = 1;

        Anfitrion.Tocar("Flecha");
        Assert.Equal(6, INICIO.SPEED);
        Assert.False(marcada.GetComponent<Animator>().enabled);
        Anfitrion.Tocar("FlechaI");
        // FlechaI divides the speed by 1.9, giving 6 / 1.9 ≈ 3.158, and sets its own Animator
        // speed to 3.
        Assert.Equal(6 / 1.9f, INICIO.SPEED, 4);
        Assert.Equal(3, Juego.Find("FlechaI").GetComponent<Animator>().speed);
        // A touch on something with no Animator still ends the arrow's run.
        Juego.Caja("Pared", 0, 0, 10, false);
        Anfitrion.Tocar("Pared");
        Assert.False(INICIO.GAS);
    }

    [Fact]
    public void Stress_drops_faster_on_SUELO_and_warns_at_1()
    {
        Juego.Vacia();
        INICIO.Stress = 4;
        // The energy bar first: the stress redraws are the stress bar's alone.
        Energia energia = Juego.Obj("Barra").AddComponent<Energia>();
        energia.gd = new GameObject[11];
        for (int i = 0; i < 11; i++) energia.gd[i] = Juego.Obj("E" + i);
        energia.Warning = Juego.Obj("WarningE");
        GameObject barra = Juego.Obj("BarraStress");
        Energia e = barra.AddComponent<Energia>();
        e.gd = new GameObject[11];
        for (int i = 0; i < 11; i++) e.gd[i] = Juego.Obj("S" + i);
        e.Warning = Juego.Obj("Warning");
        INICIO.SueloPisa = 0.05f;
        Anfitrion.Esperar(3.1f);
        // With SueloPisa at 0.05, 3.1 seconds take Stress from 4 to 3; the stress bar shows S3,
        // hides S4 and shows no warning.
        Assert.Equal(3, INICIO.Stress);
        Assert.True(Juego.Find("S3") != null);
        Assert.True(Juego.Find("S4") == null);
        Assert.True(Juego.Find("Warning") == null);

        INICIO.SueloPisa = 0;
        INICIO.Stress = 1;
        INICIO.LeeStress = true;
        Juego.Frames();
        // LeeStress asks for one redraw and is cleared by it; at Stress 1 the warning is shown.
        Assert.False(INICIO.LeeStress);
        Assert.True(Juego.Find("S1") != null);
        Assert.True(Juego.Find("E0") != null && Juego.Find("E1") == null);
        Assert.True(Juego.Find("Warning") != null);
        Anfitrion.Esperar(2);
        // Without SueloPisa, two seconds leave Stress at 1.
        Assert.Equal(1, INICIO.Stress);
        INICIO.Stress = 2;
        Energia.cas2 = true;
        Juego.Frames();
        Assert.True(Juego.Find("S2") != null);
        // Setting Energia.cas2 redraws the stress bar at 2, while the energy bar stays at E0.
        Assert.True(Juego.Find("E0") != null && Juego.Find("E2") == null);
    }

    [Fact]
    public void At_stress_0_the_music_stops_and_the_save_point_goes_away()
    {
        Juego.Vacia();
        INICIO.Stress = 1;
        AudioSource musica = Juego.Obj("Musica").AddComponent<AudioSource>();
        musica.gameObject.AddComponent<Died>();
        musica.Play();
        GameObject save = Juego.Caja("SAVE", 0, 2);
        save.AddComponent<SpriteRenderer>();
        save.AddComponent<Save>();
        INICIO.INTER[19] = 1;
        Juego.Frames();
        // INTER[19] set to 1 disables the save point's collider in the next frame, while the music
        // keeps playing at Stress 1.
        Assert.False(save.GetComponent<BoxCollider>().enabled);
        Assert.True(musica.isPlaying);

        INICIO.Stress = 0;
        Juego.Frames();
        Assert.False(musica.isPlaying);
        // At Stress 0 the music stops and the save point is moved up to y 1000.
        Assert.Equal(1000, save.transform.position.y);
    }

    [Fact]
    public void The_held_item_and_the_death_screen_mirror_the_state()
    {
        Juego.Partida();
        INICIO.EquipoON = "Fuse";
        INICIO.Fuse = 1;
        INICIO.Seguro2 = true;
        Juego.Frames();
        // Holding a fuse at count 1 shows Obj (40) and hides Obj (0); Seguro2 shows Sure.
        Assert.True(Juego.Find("SkinUI/Obj (40)") != null);
        Assert.True(Juego.Find("SkinUI/Obj (0)") == null);
        Assert.True(Juego.Find("SkinUI/Sure") != null);
        Assert.True(Juego.Find("SkinUI/Muerto") == null);

        INICIO.Fuse = 2;
        INICIO.Stress = 0;
        Juego.Frames();
        Assert.True(Juego.Find("SkinUI/Obj (40)") == null);
        // Once the fuse count is 2 its icon is hidden, and Stress 0 shows Muerto.
        Assert.True(Juego.Find("SkinUI/Muerto") != null);
    }

    [Fact]
    public void An_exit_loads_its_level_and_only_the_matching_arrival_places_the_player()
    {
        Juego.Vacia();
        GameObject jugador = Juego.Caja("Player", 0, 1, 0, false);
        jugador.tag = "Player";
        Salida salida = Juego.Caja("Salida", 0, 1, 0).AddComponent<Salida>();
        salida.Destino = "2";
        salida.IDaCargar = 3;
        Anfitrion.Esperar(1.4f);
        // The exit does not load at once: after 1.4 seconds SALIDA is set but the level is still
        // Vacia, and 0.2 seconds later level 2 has loaded.
        Assert.Equal("Vacia", Application.loadedLevelName);
        Assert.True(INICIO.SALIDA);
        Anfitrion.Esperar(0.2f);
        Assert.Equal("2", Application.loadedLevelName);

        foreach (int id in new[] { 4, 3 })
        {
            Llegada llegada = Juego.Obj("Llegada", id, 0, id).AddComponent<Llegada>();
            llegada.IDaCargar = id;
            llegada.Mirada = Juego.Obj("Mirada", id, 0, 20);
        }
        Anfitrion.Esperar(0.5f);
        // Only the arrival whose IDaCargar matches the exit's 3 places the player, at (3, 0, 3);
        // SALIDA and ObjetivoCarga are reset.
        Assert.Equal(new Vector3(3, 0, 3), Juego.Find("Player").transform.position);
        Assert.False(INICIO.SALIDA);
        Assert.Equal(0, INICIO.ObjetivoCarga);
    }

    [Fact]
    public void Each_scene_changer_loads_its_level()
    {
        // Each call builds an empty scene with a tagged player, adds changer T on a box, applies
        // the optional setup, waits and checks which level loaded.
        void Carga<T>(string nivel, System.Action<T> ajuste = null, float espera = 0.1f) where T : MonoBehaviour
        {
            Juego.Vacia();
            GameObject jugador = Juego.Caja("Player", 0, 0, 0, false);
            jugador.tag = "Player";
            T s = Juego.Caja("Cambio").AddComponent<T>();
            ajuste?.Invoke(s);
            Anfitrion.Esperar(espera);
            Assert.Equal(nivel, Application.loadedLevelName);
        }
        Carga<Sal>("5", s => s.Destino = "5");
        Carga<CambiaEscena>("0.01");
        Carga<CargaEscenas>("3", s => s.Escene = "3");
        Carga<cargar>("Menu");
        Carga<SalidaIntro>("1");
        // Starts needs a longer wait of 1.1 seconds, and it leaves Stress at 4 and the lamp on.
        Carga<Starts>("1", s => s.a = true, 1.1f);
        Assert.Equal(4, INICIO.Stress);
        Assert.True(INICIO.LinON);
    }
}
