/*
 * Names the on-screen HUD controls, serializable so Unity can store them.
 */
using System;
using UnityEngine;

[Serializable]
    public enum hudButtons
{
    forward,
    backward,
    left,
    right,
    handbrake,
    handbrake_tilt,
    reset,
    camera,
    speedometer,
    exit,
    healthbar
}
