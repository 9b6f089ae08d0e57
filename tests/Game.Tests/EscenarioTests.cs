/*
 * Builds small scenes by hand after Juego.Vacia and puts one game script on each named object. It
 * then raises numbered flags in INICIO.INTER or other INICIO fields, runs frames or waits, and
 * checks what the scripts did to objects, animators, sprites, materials, flags and copies. Con,
 * Jugador and Copias are the shared shortcuts: an object with a component, a player box named and
 * tagged Player, and a count of live clones. INICIO's fields are static, so values carry over
 * between tests, and each test sets every flag it checks. Some script fields are filled by
 * reflection, by field name.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Flag-driven objects, enemies, collected objects, puzzles and effects.</summary>
public class EscenarioTests
{
    /// <summary>
    /// Makes an object at (x, y, z) through Juego.Obj and returns the added component, so a test
    /// can set its fields in place.
    /// </summary>
    static T Con<T>(string nombre, float x = 0, float y = 0, float z = 0) where T : Component =>
        Juego.Obj(nombre, x, y, z).AddComponent<T>();

    /// <summary>
    /// The player gets both the name and the tag Player, and tests later find it by name with
    /// Juego.Find.
    /// </summary>
    static GameObject Jugador()
    {
        GameObject j = Juego.Caja("Player", 0, 0, 0, false);
        j.tag = "Player";
        return j;
    }

    /// <summary>
    /// Instantiate names a copy after its original plus (Clone), so Copias("Modelo") counts
    /// Modelo(Clone) objects. FindObjectsOfType skips inactive and destroyed ones, so only live
    /// copies count.
    /// </summary>
    static int Copias(string nombre) => Object.FindObjectsOfType<Transform>().Count(t => t.name == nombre + "(Clone)");

    [Fact]
    public void Doors_and_objects_follow_their_flags()
    {
        Juego.Vacia();
        animatorDoor puerta = Con<animatorDoor>("Puerta");
        puerta.ID = 5;
        Animator anim = puerta.gameObject.AddComponent<Animator>();
        DoorOn door = Con<DoorOn>("DoorOn");
        door.ID = 6;
        door.Anix = door.gameObject.AddComponent<Animator>();
        door.Obj = Juego.Obj("Luz");
        door.Obj.SetActive(false);
        DesactivaINter des = Con<DesactivaINter>("Cableados");
        des.gameObject.AddComponent<AudioSource>();
        des.ID = 7;
        des.Obj = Juego.Obj("Cables");
        des.ParticleON = true;
        des.Particle = Juego.Obj("Chispa", 0, -50);
        Con<DestruiConInter>("Roto").ID = 8;
        DestruirConInter oculta = Con<DestruirConInter>("Oculta");
        oculta.ID = 9;
        oculta.Obj = Juego.Obj("Tabla");
        DesactivaObjeto objeto = Con<DesactivaObjeto>("Objeto");
        objeto.ID = 10;
        objeto.OBJ = Juego.Obj("Caja");
        Con<DesactivaCollider>("Reja").ID = 11;
        DesactivaAnimaConInter quieta = Con<DesactivaAnimaConInter>("Quieta");
        quieta.ID = 13;
        quieta.gameObject.AddComponent<Animator>();
        Con<QuitCerrado>("Cerrojo").tag = "Cerrado";
        // INTER[12] and INTER[14] start at 1 and are both expected back at 0 after the frames, as
        // is INTER[27], raised just below.
        INICIO.INTER[12] = INICIO.INTER[14] = 1;
        Con<ReiniDoors>("Reini");
        Con<DesactivaInterConAnimax>("Animax").ID = 14;
        INICIO.INTER[27] = 1;
        // Raising most IDs at once lets a single pair of frames exercise every object, while
        // INTER[7] waits until after those frames.
        foreach (int i in new[] { 5, 6, 8, 9, 10, 11, 13, 28 }) INICIO.INTER[i] = 1;
        Juego.Frames(2);
        // Cableados stays, yet a raised flag hides, sounds and sparks once.
        INICIO.INTER[7] = 1;
        Juego.Frames(2);

        Assert.Equal(1, anim.GetInteger("Estados"));
        Assert.Equal(1, door.Anix.GetInteger("Estados"));
        Assert.True(door.Obj.activeSelf);
        Assert.False(des.Obj.activeSelf);
        Assert.True(des.GetComponent<AudioSource>().isPlaying);
        // One copy after two frames with INTER[7] still raised shows that the spark is made once,
        // not on every frame.
        Assert.Equal(1, Copias("Chispa"));
        Assert.True(Juego.Find("Roto") == null);
        Assert.False(oculta.Obj.activeSelf);
        Assert.Equal(0, INICIO.INTER[27]);
        Assert.False(objeto.OBJ.activeSelf);
        // DesactivaCollider's object is expected at y 9999, moved away rather than missing.
        Assert.Equal(9999, Juego.Find("Reja").transform.position.y);
        Assert.False(quieta.GetComponent<Animator>().enabled);
        Assert.Equal("Abierto", Juego.Find("Cerrojo").tag);
        Assert.Equal(0, INICIO.INTER[12]);
        Assert.Equal(0, INICIO.INTER[14]);

        // Lowering DoorOn's flag must undo it: the state goes back to 0 and the light is hidden
        // again.
        INICIO.INTER[6] = 0;
        Juego.Frames();
        Assert.Equal(0, door.Anix.GetInteger("Estados"));
        Assert.False(door.Obj.activeSelf);
    }

    [Fact]
    public void Passages_set_and_clear_flags_as_the_player_goes_through()
    {
        Juego.Vacia();
        // The player waits at y 50, away from every box, for the first ten frames.
        Jugador().transform.position = new Vector3(0, 50, 0);
        GameObject Paso<T>(string nombre, float x, System.Action<T> ajuste) where T : MonoBehaviour
        {
            GameObject o = Juego.Caja(nombre, x, 0, 0);
            ajuste(o.AddComponent<T>());
            return o;
        }
        Paso<ActivaINterConPass>("Activa", 0, s => s.ID = 60);
        Paso<ActivaPerroOn>("Perro", 2, s => s.ID = 61);
        INICIO.INTER[62] = 1;
        Paso<DesactivaInterPass>("Pasa", 4, s => { s.ID = 62; s.Desac = true; s.NoMostrarMas = true; s.IDNoMostrarMas = 63; });
        INICIO.INTER[64] = 1;
        Paso<DesactivaInterPassOK>("PasaOK", 6, s => s.ID = 64);
        INICIO.INTER[65] = 1;
        Paso<DesINT>("Des", 8, s => s.ID = 65);
        DetenPuerta deten = Paso<DetenPuerta>("Deten", 10, s => s.Anix = Juego.Obj("Hoja").AddComponent<Animator>()).GetComponent<DetenPuerta>();
        Juego.Frames(10);
        INICIO.BAJA = true;

        // The boxes sit 2 apart along x, and the player stands in each for two frames, from Activa
        // at 0 to Deten at 10.
        foreach (float x in new[] { 0f, 2, 4, 6, 8, 10 })
        {
            Juego.Find("Player").transform.position = new Vector3(x, 0, 0);
            Juego.Frames(2);
        }
        Assert.Equal(1, INICIO.INTER[60]);
        Assert.Equal(0, INICIO.INTER[61]);
        Assert.Equal(0, INICIO.INTER[62]);
        // INTER[63] is Pasa's IDNoMostrarMas, raised as Pasa goes. INTER[64] rises from 1 to 2 for
        // PasaOK.
        Assert.Equal(1, INICIO.INTER[63]);
        Assert.True(Juego.Find("Pasa") == null);
        Assert.Equal(2, INICIO.INTER[64]);
        Assert.True(Juego.Find("PasaOK") == null);
        Assert.Equal(0, INICIO.INTER[65]);
        Assert.Equal(3, deten.Anix.GetInteger("Estados"));

        // Crouched in the dark the dog's trigger is silent; with light it goes.
        INICIO.LinON = true;
        Juego.Find("Player").transform.position = new Vector3(2, 0, 0);
        Juego.Frames(2);
        Assert.Equal(1, INICIO.INTER[61]);
    }

    [Fact]
    public void Enemies_chase_and_hazards_hit()
    {
        Juego.Vacia();
        // The dog's ID 1 and INTER[26] are raised. With Velo 2 over one second, the dog is
        // expected between z 1.9 and 2.1, since 2 × 1 = 2, and the child below x 5.
        Juego.Obj("VISION", 0, 0, 10);
        CorreDog perro = Con<CorreDog>("Perro");
        perro.ID = 1;
        perro.Velo = 2;
        CorreNiño nino = Con<CorreNiño>("Nino", 5);
        nino.Velos = 1;
        INICIO.INTER[1] = INICIO.INTER[26] = 1;
        Anfitrion.Esperar(1);
        Assert.InRange(perro.transform.position.z, 1.9f, 2.1f);
        Assert.True(nino.transform.position.x < 5);

        // Every box here sits at x 20, so they overlap. After four frames, flags 5 and 57 are up,
        // 19 and 37 are down, Vision is 3 and Fin is gone.
        Juego.Caja("Contacto", 20).AddComponent<ContactoZombie>();
        Juego.Caja("Contacto2", 20).AddComponent<ContactoZombie2>();
        Juego.Caja("ZOMBIE", 20);
        Juego.Caja("Fin", 20).AddComponent<Finzombie>();
        Juego.Caja("Zombie", 20);
        INICIO.INTER[19] = INICIO.INTER[37] = 1;
        Juego.Frames(4);
        Assert.Equal(1, INICIO.INTER[5]);
        Assert.Equal(0, INICIO.INTER[19]);
        Assert.Equal(1, INICIO.INTER[57]);
        Assert.Equal(0, INICIO.INTER[37]);
        Assert.Equal(3, INICIO.Vision);
        Assert.True(Juego.Find("Fin") == null);

        // Standing on SUELO sets Danger; MaskOn then clears it and turns off the floor's
        // BoxCollider.
        GameObject suelo = Juego.Caja("SUELO", 40);
        suelo.AddComponent<Danger>();
        Jugador().transform.position = new Vector3(40, 0, 0);
        Juego.Frames(2);
        Assert.True(INICIO.Danger);
        INICIO.MaskOn = true;
        Juego.Frames(2);
        Assert.False(INICIO.Danger);
        Assert.False(suelo.GetComponent<BoxCollider>().enabled);
    }

    [Fact]
    public void Collected_objects_leave_the_world()
    {
        Juego.Vacia();
        Con<Cogido>("Trapo");
        Con<Cogido>("Cajon28");
        Con<Cogido>("Fuse");
        Con<Cogido>("Cuerda");
        // With Trapo at 1 and INTER[28] raised, Trapo goes to y 9999 and is gone by 0.2 s, while
        // Cajon28 goes to y 999 but stays. Cuerda stays until INTER[63] is raised.
        INICIO.Trapo = 1;
        INICIO.INTER[28] = 1;
        Juego.Frames();
        Assert.Equal(9999, Juego.Find("Trapo").transform.position.y);
        Assert.Equal(999, Juego.Find("Cajon28").transform.position.y);
        Anfitrion.Esperar(0.2f);
        Assert.True(Juego.Find("Trapo") == null);
        Assert.True(Juego.Find("Cajon28") != null);
        Assert.True(Juego.Find("Fuse") != null);
        Assert.True(Juego.Find("Cuerda") != null);
        INICIO.INTER[63] = 1;
        Anfitrion.Esperar(0.2f);
        Assert.True(Juego.Find("Cuerda") == null);

        // builder gives the loaded Hangar scene a CogidoUsada on Llave1, and with INTER[16]
        // already raised it is gone after the first frame.
        SceneManager.builder = _ => Con<CogidoUsada>("Llave1");
        INICIO.INTER[16] = 1;
        SceneManager.LoadScene("Hangar");
        Juego.Frames();
        Assert.True(Juego.Find("Llave1") == null);
    }

    [Fact]
    public void Spawners_make_their_copies()
    {
        Juego.Vacia();
        GameObject modelo = Juego.Obj("Modelo", 0, -50);
        Farma farma = Con<Farma>("Farma");
        farma.Objetivo = modelo;
        farma.V1 = Juego.Obj("V1");
        farma.V2 = Juego.Obj("V2");
        farma.V3 = Juego.Obj("V3");
        Con<Generar>("child").Objetivo = modelo;
        Con<Generar>("GeneraCandado").Objetivo = modelo;
        GeneraAnuncios anuncios = Con<GeneraAnuncios>("Anuncios");
        anuncios.Objetivo = Juego.Obj("Anuncio", 0, -50);
        // Within the second, INTER[31] goes from 4 to 5 and GeneCand is used up. Three Modelo
        // copies and one Anuncio copy are expected, with V1 and V2 removed, V3 kept, and the
        // Generar on child removed.
        INICIO.INTER[31] = 4;
        INICIO.GeneCand = true;
        Anfitrion.Esperar(1);

        Assert.Equal(5, INICIO.INTER[31]);
        Assert.False(INICIO.GeneCand);
        Assert.Equal(3, Copias("Modelo"));
        Assert.Equal(1, Copias("Anuncio"));
        Assert.True(Juego.Find("V1") == null && Juego.Find("V2") == null && Juego.Find("V3") != null);
        Assert.True(Juego.Find("child").GetComponent<Generar>() == null);
    }

    [Fact]
    public void Puzzle_pieces_mirror_the_state()
    {
        Juego.Vacia();
        Fires fuego = Con<Fires>("Fuego");
        fuego.gameObject.AddComponent<Animator>().enabled = false;
        // The object for the field Fuego is named FuegoO, so it does not share a name with the
        // Fuego object that carries Fires.
        foreach (string n in new[] { "Garrafa", "FuegoO", "Mecha", "Maderas", "FireOIn", "Decal" })
            typeof(Fires).GetField(n == "FuegoO" ? "Fuego" : n).SetValue(fuego, Juego.Obj(n));
        Enganche colgado = Con<Enganche>("Colgado1");
        colgado.gameObject.AddComponent<Animator>();
        Sube sube = Con<Sube>("Escalera");
        sube.Anix = sube.gameObject.AddComponent<Animator>();
        SubeBaja sb = Con<SubeBaja>("SubeBaja");
        sb.Sube = Juego.Obj("Arriba");
        sb.Baja = Juego.Obj("Abajo");
        Con<escondido>("Escondite").gameObject.AddComponent<BoxCollider>();
        Sprites trapo = Con<Sprites>("Trapo");
        trapo.gameObject.AddComponent<SpriteRenderer>();
        trapo.SP2 = new Sprite();
        SelectSprite garrafa = Con<SelectSprite>("GarrafaF");
        garrafa.gameObject.AddComponent<SpriteRenderer>();
        garrafa.Sprite2 = new Sprite();
        // GarrafaTrapo 3 is expected to become 4, with the fire's animator and Mecha turned on.
        INICIO.GarrafaTrapo = 3;
        INICIO.Enganche = true;
        INICIO.Subir = true;
        INICIO.BAJA = true;
        INICIO.Trapo = 3;
        INICIO.GarrafaF = 2;
        Juego.Frames(2);

        Assert.Equal(4, INICIO.GarrafaTrapo);
        Assert.True(fuego.GetComponent<Animator>().enabled);
        Assert.True(fuego.Mecha.activeSelf);
        Assert.True(colgado.GetComponent<Animator>().enabled);
        Assert.Equal(1, sube.Anix.GetInteger("Sube"));
        Assert.True(sb.Sube.activeSelf && !sb.Baja.activeSelf);
        Assert.False(Juego.Find("Escondite").GetComponent<BoxCollider>().enabled);
        Assert.Same(trapo.SP2, trapo.GetComponent<SpriteRenderer>().sprite);
        Assert.Same(garrafa.Sprite2, garrafa.GetComponent<SpriteRenderer>().sprite);

        // Setting QuitaEnganche, clearing Subir and waiting 1.1 s reverse the first checks:
        // Enganche false, the animator off, and Sube 0.
        colgado.QuitaEnganche = true;
        INICIO.Subir = false;
        Anfitrion.Esperar(1.1f);
        Assert.False(INICIO.Enganche);
        Assert.False(colgado.GetComponent<Animator>().enabled);
        Assert.Equal(0, sube.Anix.GetInteger("Sube"));
    }

    [Fact]
    public void Texture_scrolls_texts_and_fades_follow_time_and_state()
    {
        Juego.Vacia();
        Renderer uv = Con<Renderer>("UV");
        uv.gameObject.AddComponent<ScrollUV>();
        Renderer tx = Con<Renderer>("Tx");
        tx.gameObject.AddComponent<scrolltextura>();
        Renderer tx2 = Con<Renderer>("Tx2");
        tx2.gameObject.AddComponent<scrolltextura2>();
        Renderer quad = Con<Renderer>("Quad (6)");
        quad.gameObject.AddComponent<ch>();
        Animator fundido = Con<Animator>("Fade");
        fundido.gameObject.AddComponent<fade>();
        INICIO.FADES = true;
        TextMesh mensaje = Con<TextMesh>("Mensaje");
        mensaje.gameObject.AddComponent<error>();
        INICIO.error = "Need a fuse!";
        CopiaText copia = Con<TextMesh>("Copia").gameObject.AddComponent<CopiaText>();
        copia.a = mensaje.gameObject;
        retardo r = Con<retardo>("Error");
        r.obj = Juego.Obj("Panel");
        INICIO.Error = true;
        screen pantalla = Con<screen>("Pantalla");
        pantalla.btn1 = Juego.Obj("B1");
        pantalla.btn2 = Juego.Obj("B2");
        pantalla.btn3 = Juego.Obj("B3");
        // A static index: 1 leaves only the second button, btn2, showing.
        screen.btn = 1;
        AudioSource sonido = Con<AudioSource>("Sonido");
        sonido.gameObject.AddComponent<RNDFreq>();
        SpriteRenderer giro = Con<SpriteRenderer>("Giro");
        giro.gameObject.AddComponent<RotateSprite>();
        Juego.Frames(2);

        // The offsets grow with time. With t = 2, ScrollUV gives x 1 (0.5 × t), and the two
        // scrolltexture scripts give 2 on their own maps.
        float t = Time.time;
        Assert.Equal(t * 0.5f, uv.material.mainTextureOffset.x, 4);
        Assert.Equal(t, tx.material.GetTextureOffset("_BumpMap").x, 4);
        Assert.Equal(t, tx2.material.GetTextureOffset("_MainTex").y, 4);
        Assert.NotEqual(0, quad.material.mainTextureOffset.x);
        Assert.Equal(2, fundido.GetInteger("Estados"));
        Assert.Equal("Need a fuse!", copia.GetComponent<TextMesh>().text);
        Assert.True(r.obj.activeSelf);
        Assert.True(pantalla.btn2.activeSelf && !pantalla.btn1.activeSelf && !pantalla.btn3.activeSelf);
        // RNDFreq is expected to pick a pitch from 0.7 up to just below 1.
        Assert.InRange(sonido.pitch, 0.7f, 0.9999f);
        // Quad (6) holds still once Tijeras is 1.
        INICIO.Tijeras = 1;
        Juego.Frames();
        Assert.Equal(0, quad.material.mainTextureOffset.x);
        // flipY is set after three frames in all and clear again two frames later.
        Assert.True(giro.flipY);
        Juego.Frames(2);
        Assert.False(giro.flipY);
        INICIO.Error = false;
        Juego.Frames();
        Assert.False(r.obj.activeSelf);
    }

    [Fact]
    public void Timers_act_after_their_delays()
    {
        Juego.Vacia();
        // Expected times: Humo and Viejo gone and the width back to 1136 by 0.5 s, Cartel shown
        // and the audio on by 1.1 s, and the collider still off then but on by 2.1 s.
        Con<Destruir>("Humo");
        RetardActiva activa = Con<RetardActiva>("Activa");
        activa.a = Juego.Obj("Cartel");
        activa.a.SetActive(false);
        BoxCollider caja = Con<BoxCollider>("Caja");
        caja.enabled = false;
        caja.gameObject.AddComponent<RetardoBox>();
        Cortado cortado = Con<AudioSource>("Corte").gameObject.AddComponent<Cortado>();
        cortado.GetComponent<AudioSource>().enabled = false;
        // The test starts sto itself, and StartCoroutine runs it up to its first yield at once.
        cortado.StartCoroutine(cortado.sto());
        CargaOBJ carga = Con<CargaOBJ>("Carga");
        carga.Obj = Juego.Obj("Anim").AddComponent<Animator>();
        carga.Obj2 = Juego.Obj("Viejo");
        carga.Pat();
        Con<Resolucion>("Res");
        Screen.SetResolution(1, 1, false);
        Anfitrion.Esperar(0.5f);
        Assert.True(Juego.Find("Humo") == null);
        Assert.True(Juego.Find("Viejo") == null);
        Assert.Equal(1000, carga.Obj.speed);
        Assert.Equal(1136, Screen.width);
        Assert.False(activa.a.activeSelf);
        Anfitrion.Esperar(0.6f);
        Assert.True(activa.a.activeSelf);
        Assert.True(cortado.GetComponent<AudioSource>().enabled);
        Assert.False(caja.enabled);
        Anfitrion.Esperar(1);
        Assert.True(caja.enabled);
    }

    [Fact]
    public void Banners_tutorial_hints_followers_and_the_fly_camera()
    {
        Juego.Vacia();
        INICIO.Stress = 4;
        // Energia.s is static and set to 3, while Stress stays at 4 across the frames.
        Energia.s = 3;
        ActivaBanner banner = Con<ActivaBanner>("Banner");
        banner.A = Juego.Obj("A");
        banner.B = Juego.Obj("B");
        banner.Tiempo = 0.5f;
        banner.Tiempo2 = 1;
        ActivaIntersicial inter = Con<ActivaIntersicial>("Inter");
        inter.A = Juego.Obj("Anuncio");
        inter.A.SetActive(false);
        inter.Tiempo = 0.2f;
        TUTORIAL tuto = Con<TUTORIAL>("Tuto");
        // Fields t0 to t6 are public and found by name; t0 cannot be found until INTER[20] is 1.
        foreach (string n in new[] { "t0", "t1", "t2", "t3", "t4", "t5", "t6" }) typeof(TUTORIAL).GetField(n).SetValue(tuto, Juego.Obj(n));
        INICIO.Trapo = 3;
        Seguir sigue = Con<Seguir>("Sigue", 0, 7, 0);
        // Sigue starts at (0, 7, 0) and the target at (4, 0, 5). It is expected at (4, 7, 5),
        // taking x and z from the target and keeping its own y.
        sigue.target = Juego.Obj("Meta", 4, 0, 5).transform;
        FlyThrough vuelo = Con<FlyThrough>("Vuelo");
        // Vertical held at 1 for the two frames carries Vuelo to z 30.
        Input.SetAxis("Vertical", 1);
        Juego.Frames(2);
        Input.SetAxis("Vertical", 0);

        // Trapo, set to 3 above, is back at 0 after the two frames.
        Assert.Equal(0, INICIO.Trapo);
        Assert.Equal(4, INICIO.Stress);
        Assert.True(Juego.Find("t0") == null);
        INICIO.INTER[20] = 1;
        Juego.Frames();
        Assert.True(Juego.Find("t0") != null);
        Assert.Equal(new Vector3(4, 7, 5), sigue.transform.position);
        Assert.Equal(30, vuelo.transform.position.z, 3);
        // Banner has Tiempo 0.5 and Tiempo2 1: by 0.6 s A shows and B hides, and by 1.1 s B shows
        // and A hides. Inter's ad, with Tiempo 0.2, shows by 0.6 s.
        Anfitrion.Esperar(0.6f);
        Assert.True(ActivaBanner.s2);
        Assert.True(inter.A.activeSelf);
        Assert.True(banner.A.activeSelf && !banner.B.activeSelf);
        Anfitrion.Esperar(0.5f);
        Assert.True(banner.B.activeSelf && !banner.A.activeSelf);
    }
}
