/*
 * Serializable save container holding all planes and boxes as lists, created empty.
 */
using System;
using System.Collections.Generic;
using Bravivio;
using UnityEngine;

[Serializable]
public class SaveObject {
    public List<PlaneObject> listPlanes = new List<PlaneObject>();
    public List<BoxObject> listBoxes = new List<BoxObject>();
}
