using System;
using UnityEngine;

[Serializable]
public class DesactivaINter : MonoBehaviour
{
    public int ID;
    public GameObject Obj;
    public bool ParticleON = false;
    public GameObject Particle;
    Quaternion rot = Quaternion.identity;

    void Start()
    {
        // Any nonzero flag, including 2, hides Obj when the scene loads.
        if (INICIO.INTER[ID] != 0) Obj.SetActive(false);
    }

    void Update()
    {
		
        // Acts once when the flag rises while Obj is shown.
        if (INICIO.INTER[ID] == 1 && Obj.activeSelf)
        {
            GetComponent<AudioSource>().Play();
            Obj.SetActive(false);

            // Spawns the particle, then removes this component unless the object is Cableados.
            if (ParticleON == true)
            {
                Instantiate(Particle, gameObject.transform.position, rot);
                if (gameObject.name != "Cableados") Destroy(this);
            }
        }

        // ID 42 shows Obj again when its flag is reset to 0.
        if (INICIO.INTER[42] == 0 && ID == 42) Obj.SetActive(true);
    }
}
