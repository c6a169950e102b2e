/*
 * Serializable per-plane state kept in SaveObject lists: level, flight flag, parking index.
 */
using System;
using UnityEngine;

[Serializable]
public class PlaneObject {

    public PlaneObject() { }

    public int level = 0;
    public bool flying = false;
    public int parkingIndex;
}
