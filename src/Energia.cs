/*
 * Drives the stress bar, on an object named BarraStress, and the energy bar, on an object named
 * Barra, each built from segment objects in gd. Shared static timers advance every frame. Stress
 * loses a point each time its timer reaches Ritmo, and Energy loses one when its timer fills while
 * the light is on. Each loss redraws the bar, other scripts request redraws through LeeStress and
 * cas2, and Warning shows at low values.
 */
using System;
using UnityEngine;

[Serializable]
public class Energia : MonoBehaviour
{
    public GameObject[] gd;
    public GameObject Warning;
    [NonSerialized]
    public static float s = 3;
    [NonSerialized]
    public static float @is;
    [NonSerialized]
    public static float is2;
    public Boolean cas = false;
    [NonSerialized]
    public static float Ritmo;
    [NonSerialized]
    public static Boolean cas2 = false;

    void Start()
    {
        if (gameObject.name == "BarraStress") restaStress();
        if (gameObject.name == "Barra") restaEner();
    }

    void Update()
    {		
        Ritmo = 9;

        if (INICIO.LeeStress == true && gameObject.name == "BarraStress")
        {
            INICIO.LeeStress = false;
            restaStress();
        }

        if(Warning != null)
        {
            if (cas2 == true && gameObject.name == "BarraStress")
            {
                restaStress();
                cas2 = false;
            }

            if (gameObject.name == "BarraStress") 
            {
                if (INICIO.Stress > 0 && INICIO.Stress < 2)
                {
                    Warning.SetActive(true);
                }
                else Warning.SetActive(false);
            }

            if (gameObject.name == "Barra")
            {
                if (INICIO.Energy <= 3)
                {
                    Warning.SetActive(true);
                }
                else Warning.SetActive(false);
            }
        }


        if (gameObject.name == "Barra" && INICIO.LinON == true)
        {
            is2 = is2 + 0.01f * Time.deltaTime;
            if (is2 >= 100000)
            {
                is2 = 0;

                INICIO.Energy--;
                is2 = 0;
                restaEner();
            }

        }

        if (gameObject.name == "BarraStress")
        {

            // Each frame adds 0.1*dt plus SueloPisa. With SueloPisa at 0, reaching Ritmo 9 takes
            // 90 seconds. With 0.05 at 60 frames per second, the timer gains about 3 per second
            // and reaches Ritmo in about 3 seconds.
            @is = @is + 0.1f * Time.deltaTime + INICIO.SueloPisa;
            if (@is >= Ritmo)
            {
                @is = 0;
                INICIO.Stress--;
                @is = 0;
                restaStress();
            }
        }
    }

    public void restaStress()
    {
	
   
		// Stress above 10 lights only gd[10]. For values from 1 to 10, all eleven segments are
		// hidden and then gd[Stress] is shown.
		if (INICIO.Stress <=0) INICIO.Stress=0;
		else if (INICIO.Stress > 10) gd[10].SetActive(true);
		else
		{
			for (int i=0; i<11;i++){gd[i].SetActive(false);
			if(INICIO.Stress <=10) gd[INICIO.Stress].SetActive(true);
			}
	
		} 
   }
		
    public void restaEner()
    {
		if (INICIO.Energy < 0) 
		{
			INICIO.LinON = false;
			INICIO.LinternaBateria = 0;
			INICIO.Linterna = 1;

        }
		else
		{
            for (int i = 0; i < 11; i++)
            {
                gd[i].SetActive(false);
                gd[INICIO.Energy].SetActive(true);
            }
			
        }
   }
}
