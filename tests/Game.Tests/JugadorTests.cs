/*
 * Tests for player control: walking, aiming, jumping, trigger flags, crouching, HUD buttons,
 * picking up and using objects, and dialogue. Most tests start a game with Juego.Partida, hold the
 * stick with Anfitrion.Palanca, tap named objects with Anfitrion.Tocar, and let time pass with
 * Esperar or Juego.Frames. They then check INICIO's static fields and which scene objects exist.
 * Objects meant for the Hand button are placed at the Player/Alcance point by EnAlcance. INICIO
 * values such as Habla and the INTER entries carry over between the steps of a test, so each step
 * builds on the state the earlier ones left.
 */
using UnityEngine;
using Xunit;

/// <summary>Player control, crouch, HUD, picking up and using, dialogue.</summary>
public class JugadorTests
{
    static GameObject Player => Juego.Find("Player");

    // An object in the player's reach, which the Hand then picks up or uses.
    static GameObject EnAlcance(string nombre)
    {
        // The reach point is read at call time, so the object is placed wherever the player's
        // reach is at that moment.
        Vector3 p = Juego.Find("Player/Alcance").transform.position;
        return Juego.Caja(nombre, p.x, p.y, p.z, false);
    }

    [Fact]
    public void Walk_moves_forward_and_a_touched_side_blocks_only_its_own_axis()
    {
        Juego.Partida();
        float z = Player.transform.position.z;
        Anfitrion.Palanca(0, 0, 1, 1);
        // One second of forward input moves the player 4.3 to 4.5 units along z; the range allows
        // for frame timing.
        Assert.InRange(Player.transform.position.z - z, 4.3f, 4.5f);

        // A wall in front, felt by the Front side: forward stops, backward still moves.
        GameObject front = Juego.Obj("Front");
        front.transform.SetParent(Player.transform, false);
        // Local z 0.6 puts the Front trigger ahead of the body, inside a wall whose centre is 1.2
        // units ahead.
        front.transform.localPosition = new Vector3(0, 1, 0.6f);
        front.AddComponent<BoxCollider>().isTrigger = true;
        front.AddComponent<Tocar>();
        Vector3 p = Player.transform.position;
        Juego.Caja("Muro", p.x, 1, p.z + 1.2f, false);
        Juego.Frames(2);
        z = p.z;
        Anfitrion.Palanca(0, 0, 1, 0.5f);
        Assert.Equal("Front", INICIO.TocarF);
        // Forward input leaves z unchanged to three decimals, because Front is the recorded
        // contact.
        Assert.Equal(z, Player.transform.position.z, 3);
        Anfitrion.Palanca(0, 0, -1, 0.5f);
        // Backward input moves the player more than one unit in half a second, so only the forward
        // axis is blocked.
        Assert.True(Player.transform.position.z < z - 1);
    }

    [Fact]
    public void Aim_turns_by_Sens()
    {
        Juego.Partida();
        Anfitrion.Palanca(1, 1, 0, 1);
        // One second of aim input turns the yaw to about 60 degrees; the 58 to 62 range allows for
        // frame timing.
        Assert.InRange(Player.transform.eulerAngles.y, 58, 62);
    }

    [Fact]
    public void A_held_zone_stick_jumps_once_and_only_on_the_ground()
    {
        Juego.Partida();
        Anfitrion.Palanca(2, 0, 0, 1.5f);
        // The vertical velocity is 8 × 0.02 = 0.16 to four places, and Jump is false again after
        // the jump, so holding the jump input jumps only once.
        Assert.Equal(8 * 0.02f, Player.GetComponent<Rigidbody>().velocity.y, 4);
        Assert.False(INICIO.Jump);
        Assert.True(Juego.Find("SaltoAudio").GetComponent<AudioSource>().isPlaying);

        // At y 5 the player is off the ground, so a frame later CONTACTO is false and a short jump
        // input does not set Jump.
        Player.transform.position = new Vector3(0, 5, 0);
        Juego.Frames();
        Assert.False(INICIO.CONTACTO);
        Anfitrion.Palanca(2, 0, 0, 0.1f);
        Assert.False(INICIO.Jump);
    }

    [Fact]
    public void Triggers_set_their_flags_and_a_hazard_kills()
    {
        Juego.Partida();
        Vector3 p = Player.transform.position;
        GameObject subir = Juego.Caja("Subir", p.x, 1, p.z);
        Juego.Frames(2);
        Assert.True(INICIO.Subir);
        Assert.True(INICIO.CONTACTO);
        Object.Destroy(subir);
        // The SUELO box is made 50 units away and then moved onto the player; the contact in the
        // next frames sets SueloPisa to 0.05.
        Juego.Caja("SUELO", p.x, 1, p.z + 50).transform.position = new Vector3(p.x, 1, p.z);
        Juego.Frames(2);
        Assert.Equal(0.05f, INICIO.SueloPisa);

        GameObject perro = Juego.Caja("Perro", p.x, 1, p.z);
        Juego.Frames(2);
        Assert.Equal(0, INICIO.Stress);
        Assert.True(perro == null);
        // The touch with Perro drops Stress to 0, destroys the dog and sets the Animator's Estados
        // to 4.
        Assert.Equal(4, Player.GetComponent<Animator>().GetInteger("Estados"));
        // Dead, the player no longer walks.
        Anfitrion.Palanca(0, 0, 1, 0.5f);
        Assert.Equal(p.z, Player.transform.position.z, 3);
    }

    [Fact]
    public void Crouch_shrinks_the_capsule_and_standing_restores_it()
    {
        Juego.Partida();
        CapsuleCollider capsula = Player.GetComponent<CapsuleCollider>();
        Anfitrion.Tocar("BAJA");
        Anfitrion.Esperar(0.3f);
        Assert.True(INICIO.BAJA);
        // After the crouch, the capsule height is 0.8; it returns to 2.14 when the player stands
        // up.
        Assert.Equal(0.8f, capsula.height);
        Assert.Equal(0.4193749f, Juego.Find("COLISION1").transform.localScale.y);
        // The BAJA button is hidden while crouched.
        Assert.False(Juego.Find("HUD/BAJA") != null);

        Anfitrion.Tocar("SUBE");
        Anfitrion.Esperar(0.3f);
        Assert.False(INICIO.BAJA);
        Assert.Equal(2.14f, capsula.height);

        // Off the ground, BAJA does nothing.
        Player.transform.position = new Vector3(0, 5, 0);
        Juego.Frames();
        Anfitrion.Tocar("BAJA");
        Assert.False(INICIO.BAJA);
    }

    [Fact]
    public void HUD_slider_exit_and_inventory_button()
    {
        Juego.Partida();
        Anfitrion.Tocar("Sensi");
        // Tapping the slider sets Sens to a value from 2.2 to 2.35, taken from where the tap
        // lands.
        Assert.InRange(INICIO.Sens, 2.2f, 2.35f);

        Anfitrion.Tocar("BotonInventario");
        Anfitrion.Esperar(0.2f);
        Assert.True(INICIO.BtnInvet);
        // BtnInvet is reset by hand so that the Exit button can be tapped on the HUD in the next
        // frames.
        INICIO.BtnInvet = false;
        Juego.Frames(2);

        Anfitrion.Tocar("Exit");
        Assert.True(Juego.Find("HUD/EXERROR") != null);
        Anfitrion.Tocar("OKEG");
        // Exit asks for confirmation first; only OKEG loads the Menu level.
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void HUD_flashlight_needs_energy_mask_and_medicine_only_at_9_or_below()
    {
        Juego.Partida();
        INICIO.LinternaBateria = 1;
        INICIO.Energy = 0;
        Anfitrion.Tocar("LinternaBaterias");
        // With Energy at 0 the lamp does not switch on; at 1 it does, and a second tap switches it
        // off.
        Assert.False(INICIO.LinON);
        INICIO.Energy = 1;
        Anfitrion.Tocar("LinternaBaterias");
        Assert.True(INICIO.LinON);
        Anfitrion.Tocar("LinternaBaterias");
        Assert.False(INICIO.LinON);

        INICIO.Mascara = 1;
        Anfitrion.Tocar("MASKo");
        Juego.Frames();
        Assert.True(INICIO.MaskOn);
        // The mask sets MaskOn, and the next frame sets the mask Animator's Estado to 1.
        Assert.Equal(1, Juego.Find("SkinUI/MASK").GetComponent<Animator>().GetInteger("Estado"));

        INICIO.Medicina = 1;
        INICIO.Stress = 10;
        Anfitrion.Tocar("Medicina");
        Assert.Equal(10, INICIO.Stress);
        INICIO.Stress = 9;
        Anfitrion.Tocar("Medicina");
        // At Stress 10 the medicine is refused; at 9 it raises Stress by 4 to 13 and marks
        // Medicina as spent (2).
        Assert.Equal(13, INICIO.Stress);
        Assert.Equal(2, INICIO.Medicina);
    }

    [Fact]
    public void HUD_shadows_tutorial_hints_and_options()
    {
        Juego.Partida();
        GameObject hud = Juego.Find("HUD");
        foreach (string n in new[] { "SOn", "OKs" })
        {
            GameObject b = Juego.Caja(n, 0, 0, 0, false);
            b.transform.SetParent(hud.transform, false);
            // The SOn and OKs boxes are placed under the HUD, 10 units in front of it at x -4 and
            // 4, so taps on their names hit them.
            b.transform.localPosition = new Vector3(n == "SOn" ? -4 : 4, 2, 10);
        }
        Light luz = Juego.Obj("Luz").AddComponent<Light>();
        luz.gameObject.AddComponent<ShadowssON>().Luz = luz;
        Shadowss hd = luz.gameObject.AddComponent<Shadowss>();
        hd.HD1s = Juego.Obj("HD1s");
        hd.HD2s = Juego.Obj("HD2s");

        Anfitrion.Tocar("SOn");
        Assert.Equal(1, INICIO.Sombras);
        Assert.Equal(0, INICIO.Medicina2);
        Assert.Equal(LightShadows.None, luz.shadows);
        // The SOn tap sets Sombras to 1, turns the light's shadows off and removes the HD1s
        // object.
        Assert.True(Juego.Find("HD1s") == null);

        INICIO.INTER[21] = 1;
        Anfitrion.Tocar("OKs");
        // OKs moves the tutorial entry INTER[21] from 1 to 2.
        Assert.Equal(2, INICIO.INTER[21]);

        // With the options open, the Hand picks up nothing.
        Anfitrion.Tocar("OPT");
        Assert.True(INICIO.Opt);
        EnAlcance("Fuse");
        Juego.Frames(2);
        Anfitrion.Tocar("Hand");
        // While the options are open, tapping the Hand with a fuse in reach leaves Fuse at 0.
        Assert.Equal(0, INICIO.Fuse);
        Anfitrion.Tocar("OPTko");
        Assert.False(INICIO.Opt);
    }

    [Fact]
    public void Hand_picks_up_what_is_in_reach_and_it_leaves_the_world()
    {
        Juego.Partida();
        Assert.True(Juego.Find("HUD/Hand") == null);
        GameObject fuse = EnAlcance("Fuse");
        fuse.AddComponent<Cogido>();
        Juego.Frames(2);
        // The Cogido component on an object in reach sets Colisionado.Coger, which makes the Hand
        // button appear.
        Assert.True(Colisionado.Coger);

        Anfitrion.Tocar("Hand");
        Anfitrion.Esperar(0.3f);
        Assert.Equal(1, INICIO.Fuse);
        Assert.True(fuse == null);
        Assert.True(Juego.Find("Objetivo(Clone)") != null);
        Assert.False(Colisionado.Coger);
        // After the pickup, Coger is false again and the Hand button is hidden.
        Assert.True(Juego.Find("HUD/Hand") == null);
    }

    [Fact]
    public void Hand_in_the_dark_raises_the_error_and_doors_toggle()
    {
        Juego.Partida();
        GameObject sal = EnAlcance("Sal");
        Juego.Frames(2);
        Anfitrion.Tocar("Hand");
        Juego.Frames();
        // With the lamp off, the Hand raises Error and shows HUD/Error instead of picking up the
        // salt; the salt is picked up only after OK and LinON.
        Assert.True(INICIO.Error);
        Assert.Equal(0, INICIO.Sal);
        Assert.True(Juego.Find("HUD/Error") != null);
        Anfitrion.Tocar("OK");
        Assert.False(INICIO.Error);

        INICIO.LinON = true;
        Anfitrion.Tocar("Hand");
        Assert.Equal(1, INICIO.Sal);

        Object.Destroy(sal);
        EnAlcance("Picaporte1");
        Juego.Frames(2);
        Anfitrion.Tocar("Hand");
        Assert.Equal(1, INICIO.INTER[1]);
        Anfitrion.Tocar("Hand");
        // Two Hand taps on the door handle toggle INTER[1] from 1 back to 0.
        Assert.Equal(0, INICIO.INTER[1]);

        // A machine takes the key the player holds.
        INICIO.EquipoON = "Llave4";
        INICIO.Equipo1 = Juego.Obj("Llave4");
        EnAlcance("ActivaMachine");
        Juego.Frames(2);
        Anfitrion.Tocar("Hand");
        Assert.Equal(1, INICIO.INTER[46]);
        // The machine sets INTER[46] to 1 and marks the key as spent (Llave4 = 2).
        Assert.Equal(2, INICIO.Llave4);
    }

    [Fact]
    public void Dialogue_goes_through_its_stages_in_the_chosen_language()
    {
        Juego.Partida();
        INICIO.Idioma = 1;
        GameObject hud = Juego.Find("HUD");
        GameObject mas = Juego.Caja("OK+", 0, 0, 0, false);
        mas.transform.SetParent(hud.transform, false);
        mas.transform.localPosition = new Vector3(4, 2, 10);
        GameObject textos = Juego.Obj("Textos");
        Idioma idioma = textos.AddComponent<Idioma>();
        idioma.Idiomas1 = Juego.Obj("I1");
        idioma.Idiomas2 = Juego.Obj("I2");
        idioma.Idiomas3 = Juego.Obj("I3");
        TextMesh linea = Juego.Obj("h1").AddComponent<TextMesh>();
        linea.gameObject.AddComponent<h1>();
        Hablado hablado = textos.AddComponent<Hablado>();
        hablado.OK = Juego.Obj("Hok");
        hablado.KO = Juego.Obj("Hko");
        HablaFarmer farmer = textos.AddComponent<HablaFarmer>();
        farmer.v = Juego.Obj("V");
        // The V object starts hidden so that the later check can show the dialogue stage turned it
        // on.
        farmer.v.SetActive(false);

        GameObject soldado = EnAlcance("SOLDADO");
        Juego.Frames(2);
        Anfitrion.Tocar("Hand");
        Assert.True(INICIO.Hablando);
        Assert.True(Juego.Find("HUD/Hablar") != null);
        Anfitrion.Tocar("OK+");
        Assert.Equal(1, INICIO.Habla);
        Assert.True(INICIO.MasLee);
        Juego.Frames();
        Assert.Equal("Si te crees muy valiente, trae su cabeza", linea.text);
        // With Idioma set to 1, the second language root (I2) is the one shown, and the line shows
        // its Spanish text.
        Assert.True(Juego.Find("I2") != null);
        Assert.True(Juego.Find("Hok") != null);
        Assert.True(Juego.Find("V") != null);

        Anfitrion.Tocar("OK");
        Assert.False(INICIO.Hablando);
        Anfitrion.Tocar("Hand");
        Anfitrion.Tocar("OK+");
        Anfitrion.Tocar("OK");
        // A second talk with OK+ and then OK advances Habla to 2, which shows Hko.
        Assert.Equal(2, INICIO.Habla);
        Juego.Frames();
        Assert.True(Juego.Find("Hko") != null);

        // The soldier's item: picked up, then chosen in the inventory.
        Object.Destroy(soldado);
        GameObject cables = EnAlcance("Cables2");
        Juego.Frames(2);
        Anfitrion.Tocar("Hand");
        Assert.Equal(1, INICIO.Cables2);
        Object.Destroy(cables);
        Anfitrion.Tocar("BotonInventario");
        Anfitrion.Esperar(0.2f);
        InventarioTests.Objeto("Cables2", 0, 1);
        // Tapping the item in the open inventory selects it, so the Hand later offers it to the
        // soldier.
        Anfitrion.Tocar("Cables2");
        Anfitrion.Tocar("BotonInventario");
        Juego.Frames(2);

        // Handed to the soldier, who gives the mask, runs and leaves.
        Run run = EnAlcance("SOLDADO").AddComponent<Run>();
        run.Anix = run.gameObject.AddComponent<Animator>();
        // The Salida box carries quitaSold and sits on the player; the test checks that it is gone
        // once the soldier leaves.
        Juego.Caja("Salida", Player.transform.position.x, 1, Player.transform.position.z).AddComponent<quitaSold>();
        Juego.Frames(2);
        Anfitrion.Tocar("Hand");
        Juego.Frames(2);
        Assert.Equal(3, INICIO.Habla);
        Assert.Equal(1, INICIO.Mascara);
        Assert.Equal(2, INICIO.Cables2);
        Assert.Equal(1, run.Anix.GetInteger("Run"));
        Assert.Equal(1, INICIO.INTER[16]);
        // Handing over the cables sets Habla to 3, gives the mask, marks Cables2 as spent (2),
        // sets Run to 1 and INTER[16] to 1.
        Assert.True(Juego.Find("Salida") == null);
    }

    [Fact]
    public void After_the_talk_Person1_shows_its_second_dialogue()
    {
        Juego.Vacia();
        // INTER[16] is set before the Dialogos component is added, so the component sees the
        // finished talk from its first frames.
        INICIO.INTER[16] = 1;
        Dialogos d = Juego.Obj("Person1").AddComponent<Dialogos>();
        d.Diag = new[] { Juego.Obj("D0"), Juego.Obj("D1"), Juego.Obj("D2") };
        Juego.Frames(2);

        Assert.True(Juego.Find("D0") == null);
        // With INTER[16] at 1, D1 is shown and D0 is hidden.
        Assert.True(Juego.Find("D1") != null);
    }
}
