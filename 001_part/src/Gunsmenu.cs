/*
 * An empty script whose enabled flag GoGunsmenu's button toggles as the guns panel.
 */
using UnityEngine;

[System.Serializable]
public class Gunsmenu : MonoBehaviour
{
}
