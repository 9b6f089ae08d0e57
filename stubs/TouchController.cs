// Stand-in for the touch-stick library that Control uses (TouchController, TouchStick): only the
// members Control calls, working from the engine's Input touches. Nothing is drawn.
using System;
using UnityEngine;

[Serializable]
public class TouchController : MonoBehaviour
{
    /// <summary>Walk 0, aim 1 and zone 2; InitController lays them out when the scene gives none.</summary>
    public TouchStick[] sticks;

    public void InitController()
    {
        if (sticks != null && sticks.Length == 3) return;
        float r = Screen.height * 0.15f;
        sticks = new[]
        {
            new TouchStick { center = new Vector2(Screen.width * 0.15f, Screen.height * 0.25f), radius = r },
            new TouchStick { center = new Vector2(Screen.width * 0.85f, Screen.height * 0.25f), radius = r },
            new TouchStick { center = new Vector2(Screen.width * 0.5f, Screen.height * 0.15f), radius = r },
        };
    }

    public TouchStick GetStick(int index) => sticks[index];

    /// <summary>A touch that begins in a stick's area holds that stick until it ends.</summary>
    public void PollController()
    {
        foreach (TouchStick stick in sticks) stick.seen = false;
        for (int i = 0; i < Input.touchCount; i++)
        {
            Touch t = Input.GetTouch(i);
            TouchStick holder = Array.Find(sticks, s => s.finger == t.fingerId);
            if (holder == null && t.phase == TouchPhase.Began)
                holder = Array.Find(sticks, s => s.finger < 0 && (t.position - s.center).magnitude <= s.radius);
            if (holder == null) continue;
            holder.seen = true;
            holder.finger = t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled ? -1 : t.fingerId;
            holder.touch = t.position;
        }
        foreach (TouchStick stick in sticks) if (!stick.seen) stick.finger = -1;
    }

    public void UpdateController() { }

    public void DrawControllerGUI() { }
}

[Serializable]
public class TouchStick
{
    public enum StickDir { Neutral, Up, UpRight, Right, DownRight, Down, DownLeft, Left, UpLeft }

    public Vector2 center;
    public float radius = 1;
    internal int finger = -1;
    internal bool seen;
    internal Vector2 touch;

    public bool Pressed() => finger >= 0;

    /// <summary>The touch's offset from the centre over the radius, no longer than 1.</summary>
    public Vector2 GetVec()
    {
        if (!Pressed()) return Vector2.zero;
        Vector2 v = (touch - center) / radius;
        return v.magnitude > 1 ? v / v.magnitude : v;
    }

    public float GetTilt() => GetVec().magnitude;

    public float GetAngle()
    {
        Vector2 v = GetVec();
        return (float)(Math.Atan2(v.x, v.y) * 180 / Math.PI);
    }

    /// <summary>One of the eight directions (the four straight ones without diagonals), or Neutral near the centre.</summary>
    public StickDir GetDigitalDir(bool diagonals)
    {
        if (GetTilt() < 0.3f) return StickDir.Neutral;
        float a = (GetAngle() + 360) % 360;
        if (!diagonals) return (StickDir)(1 + 2 * ((int)Math.Round(a / 90) % 4));
        return (StickDir)(1 + (int)Math.Round(a / 45) % 8);
    }

    public Vector3 GetVec3d()
    {
        Vector2 v = GetVec();
        return new Vector3(v.x, 0, v.y);
    }
}
