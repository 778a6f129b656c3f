/*
 * Exposes the last-awakened instance statically, alongside its water level.
 */
using UnityEngine;

public class WorldBuilder : MonoBehaviour
{
    public static WorldBuilder instance;
    public float waterLevel;

    void Awake()
    {
        instance = this;
    }
}
