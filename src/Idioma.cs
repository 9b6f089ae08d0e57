/*
 * Picks the three dialogue lines INICIO.h1 to h3 on each frame from the conversation stage
 * INICIO.Habla and the language index INICIO.Idioma (0 to 3), and toggles three language objects.
 * The h1, h2 and h3 components copy these strings into their text meshes. When Habla is 2 and
 * INICIO.Equipo1 is named "Cables2", this code also grants Cables2 = 2 and Mascara = 1. Habla or
 * Idioma values outside the handled ones leave the strings as they were.
 */
using System;
using UnityEngine;

[Serializable]
public class Idioma : MonoBehaviour
{
    public GameObject Idiomas1;

    public GameObject Idiomas2;

    public GameObject Idiomas3;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // This runs on every frame while the condition holds, so Cables2 and Mascara are rewritten
        // each frame. Equipados treats Cables2 == 2 as held and shows the "Mask" entry once
        // Mascara is 1. Equipo1 is dereferenced whenever Habla is 2, so it must be non-null at
        // that stage.
        if (INICIO.Habla == 2 && INICIO.Equipo1.name == "Cables2"){
            INICIO.Cables2 = 2;
            INICIO.Mascara = 1;
            if (INICIO.Idioma == 0){
                INICIO.h1 = "All right! I knew you would.";
                INICIO.h2 = "Take the old Mask.";
                INICIO.h3 = "See you!";
            }else if (INICIO.Idioma == 1){
                INICIO.h1 = "Bien! sabía que lo lograrías.";
                INICIO.h2 = "Toma la Máscara antigas.";
                INICIO.h3 = "Nos vemos!";
            }else if (INICIO.Idioma == 2){
                INICIO.h1 = "Bem! Eu sabia que você poderia fazê-lo.";
                INICIO.h2 = "Pegue a máscara de gás.";
                INICIO.h3 = "Nos vemos!";
            }else if (INICIO.Idioma == 3){
                INICIO.h1 = "Отлично! Я знал ты бы.";
                INICIO.h2 = "Возьмите старую маску.";
                INICIO.h3 = "Увидимся!";
            }
        }
        // The blocks are checked in order and each one sets all three lines, so within a frame a
        // later matching block overwrites any text set earlier.
        if (INICIO.Habla == 0){
            if (INICIO.Idioma == 0){
                INICIO.h1 = "Be careful! I am alert to see";
                INICIO.h2 = "if that creature appears again";
                INICIO.h3 = "in the basement of the castle.";
            }else if (INICIO.Idioma == 1){
                INICIO.h1 = "Ten cuidado! Estoy alerta por si";
                INICIO.h2 = "aparece otra vez esa criatura";
                INICIO.h3 = "del subsuelo del castillo.";
            }else if (INICIO.Idioma == 2){
                INICIO.h1 = "Tenha cuidado! Estou alerta para";
                INICIO.h2 = "aquela criatura aparece novamente";
                INICIO.h3 = "o porão do castelo.";
            }else if (INICIO.Idioma == 3){
                INICIO.h1 = "Быть осторожен! Я начеку, чтобы увидеть";
                INICIO.h2 = "если это существо снова появляется";
                INICIO.h3 = "в подвале замка.";
            }
        }
        if (INICIO.Habla == 1){
            if (INICIO.Idioma == 0){
                INICIO.h1 = "If you think yourself very brave, bring your head";
                INICIO.h2 = "And I will reward you with a gas mask";
                INICIO.h3 = "I wait for you!";
            }else if (INICIO.Idioma == 1){
                INICIO.h1 = "Si te crees muy valiente, trae su cabeza";
                INICIO.h2 = "y te recompensaré con una máscara de gas";
                INICIO.h3 = "Te espero!";
            }else if (INICIO.Idioma == 2){
                INICIO.h1 = "Se você acha que é muito valente, ela traz sua cabeça";
                INICIO.h2 = "e eu vou recompensá-lo com uma máscara de gás";
                INICIO.h3 = "Te espero!";
            }else if (INICIO.Idioma == 3){
                INICIO.h1 = "Если вы думаете, себя очень храбрым, принести голову";
                INICIO.h2 = "И я вознаградит вас противогаза";
                INICIO.h3 = "Я жду вас!";
            }
        }
        if (INICIO.Habla == 2 && INICIO.Equipo1.name != "Cables2"){
            if (INICIO.Idioma == 0){
                INICIO.h1 = "I wait for you! Do not forget the head of the creature.";
                // This stage uses only the first line; the other two are cleared so that text from
                // an earlier stage does not stay on screen.
                INICIO.h2 = string.Empty;
                INICIO.h3 = string.Empty;
            }else if (INICIO.Idioma == 1){
                INICIO.h1 = "Te espero! No olvides la cabeza de la criatura.";
                INICIO.h2 = string.Empty;
                INICIO.h3 = string.Empty;
            }else if (INICIO.Idioma == 2){
                INICIO.h1 = "Te espero! Não se esqueça a cabeça da criatura.";
                INICIO.h2 = string.Empty;
                INICIO.h3 = string.Empty;
            }else if (INICIO.Idioma == 3){
                INICIO.h1 = "Я жду вас! Не забудьте голову существа.";
                INICIO.h2 = string.Empty;
                INICIO.h3 = string.Empty;
            }
        }
        // This repeats the condition of the first block, so its text replaces what that block
        // wrote in the same frame.
        if (INICIO.Habla == 2 && INICIO.Equipo1.name == "Cables2"){
            if (INICIO.Idioma == 0){
                INICIO.h1 = "All right! I knew you would.";
                INICIO.h2 = "Take the old Mask.";
                INICIO.h3 = "See you!";
            }else if (INICIO.Idioma == 1){
                INICIO.h1 = "Bien! sabía que lo lograrías.";
                INICIO.h2 = "Toma la Máscara antigas.";
                INICIO.h3 = "Nos vemos!";
            }else if (INICIO.Idioma == 2){
                INICIO.h1 = "Bem! Eu sabia que você poderia fazê-lo.";
                INICIO.h2 = "Pegue a máscara de gás.";
                INICIO.h3 = "Nos vemos!";
            }else if (INICIO.Idioma == 2){
                INICIO.h1 = "Отлично! Я знал ты бы.";
                INICIO.h2 = "Возьмите старую маску.";
                INICIO.h3 = "Увидимся!";
            }
        }
        // Only indices 0 to 2 toggle the language objects; with Idioma 3 none of these branches
        // run, and the objects keep their previous state.
        if (INICIO.Idioma == 1){
            Idiomas1.SetActive( false);
            Idiomas2.SetActive( true);
            Idiomas3.SetActive( false);
        }
        if (INICIO.Idioma == 2){
            Idiomas1.SetActive( false);
            Idiomas2.SetActive( false);
            Idiomas3.SetActive( true);
        }
        if (INICIO.Idioma == 0){
            Idiomas1.SetActive( true);
            Idiomas2.SetActive( false);
            Idiomas3.SetActive( false);
        }
    }

    public virtual void Main()
    {
    }
}
