/*
 * Shrinks or restores the capsule collider in Control according to the shared INICIO.BAJA flag and
 * keeps four child objects in step with it. Update moves the height by 10 units per second between
 * 0.8 and 2.14, clearing INICIO.Caida and Caida2 while it changes, and at either limit clamps the
 * height and sets the children's local y position and y scale. The trigger callbacks keep the
 * touching object in the static fq.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class COLISION : MonoBehaviour
{
    [NonSerialized]
    public static GameObject fq;
    public GameObject COLISION1;
    public GameObject COLISION2;
    public GameObject COLISION3;
    public GameObject COLISION4;
    [NonSerialized]
    public static int ID;
    public float Alto = 2.14f;
    public CapsuleCollider Control;
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
        if (INICIO.BAJA == true && Control.height > 0.8f)
        {
            // The step is scaled by deltaTime. At 60 fps one step is about 0.167, so the 1.34 drop
            // from 2.14 to 0.8 takes roughly eight frames. The last step can overshoot below 0.8,
            // and the clamp further down pulls it back.
            Control.height = Control.height - 10 * Time.deltaTime;
            INICIO.Caida = false;
            INICIO.Caida2 = false;
        }
        if (!INICIO.BAJA && Control.height < 2.14f)
        {
            Control.height = Control.height + 10 * Time.deltaTime;
            INICIO.Caida = false;
            INICIO.Caida2 = false;
        }
        // Between the limits the four children keep their last values. They switch only at 2.14 or
        // 0.8, and these blocks rewrite them on every frame the height sits at a limit.
        if (Control.height >= 2.14f)
        {
            Control.height = 2.14f;
            SetLocalPositionY(COLISION1, 0.6710002f);
            SetLocalScaleY(COLISION1, 1);
            SetLocalPositionY(COLISION2, 0.6710002f);
            SetLocalScaleY(COLISION2, 1);
            SetLocalPositionY(COLISION3, 0.6710002f);
            SetLocalScaleY(COLISION3, 1);
            SetLocalPositionY(COLISION4, 0.6710002f);
            SetLocalScaleY(COLISION4, 1);
        }
        if (Control.height <= 0.8f)
        {
            Control.height = 0.8f;
            SetLocalPositionY(COLISION1, 0.2410004f);
            SetLocalScaleY(COLISION1, 0.4193749f);
            SetLocalPositionY(COLISION2, 0.2410004f);
            SetLocalScaleY(COLISION2, 0.4193749f);
            SetLocalPositionY(COLISION3, 0.2410004f);
            SetLocalScaleY(COLISION3, 0.4193749f);
            SetLocalPositionY(COLISION4, 0.2410004f);
            SetLocalScaleY(COLISION4, 0.4193749f);
        }
    }
    
    private static void SetLocalPositionY(GameObject target, float y)
    {
        Vector3 position = target.transform.localPosition;
        position.y = y;
        target.transform.localPosition = position;
    }
    
    private static void SetLocalScaleY(GameObject target, float y)
    {
        Vector3 scale = target.transform.localScale;
        scale.y = y;
        target.transform.localScale = scale;
    }
    
    public virtual void OnTriggerStay(Collider other)
    {
        // fq is static, so all instances share it. Any exit sets it to null, whichever collider
        // left.
        fq = other.gameObject;
    }
    
    public virtual void OnTriggerExit(Collider other)
    {
        fq = null;
    }
    
    public virtual void Main()
    {
    }
}
