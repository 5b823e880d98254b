/*
 * An empty script whose enabled flag GoHealthmenu's button toggles as the health panel.
 */
using UnityEngine;

[System.Serializable]
public class Healthmenu : MonoBehaviour
{
}
