/*
 * Unity component whose Start and Update hooks are both empty.
 */
using UnityEngine;
public class StartGame : MonoBehaviour
{
    void Start()
    {
    }
    void Update()
    {
    }
}
