/*
 * Holds two public flags, Direction and Rotated, both false by default.
 */
using UnityEngine;
public class TurnPipeController : MonoBehaviour
{
    public bool Direction = false;
    public bool Rotated = false;

    void Start()
    {
    }
    void Update()
    {
    }
}
