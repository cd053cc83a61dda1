/*
 * Adds no behaviour: its constructor, Start and Update are all empty.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelShow : MonoBehaviour
{
    public LevelShow()
    {
    }
    public void Start()
    {
    }
    public void Update()
    {
    }
}
