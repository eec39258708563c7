/*
 * The start. It does the engine's part and no more: it builds a small scene on the engine
 * stand-in, enables the handler, prints what the managers hold, disables it and prints again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GPUInstancer;
using UnityEngine;
using UnityEngine.SceneManagement;

SceneManager.SetActiveScene(SceneManager.CreateScene("Example"));

GPUInstancerPrefabManager propManager = new GameObject("Prop Manager").AddComponent<GPUInstancerPrefabManager>();
GameObject detailObject = new GameObject("Detail Manager");
GPUInstancerPrefabManager detailManager = detailObject.AddComponent<GPUInstancerPrefabManager>();
detailObject.AddComponent<GPUInstancerNonObjectProxy>();

GPUInstancerPrefabPrototype rock = new GPUInstancerPrefabPrototype { name = "Rock" };
GPUInstancerPrefabPrototype grass = new GPUInstancerPrefabPrototype { name = "Grass" };

GameObject handlerObject = new GameObject("Handler");
handlerObject.SetActive(false);

for (int i = 0; i < 3; i++)
{
    GameObject rockObject = new GameObject("Rock " + i);
    rockObject.AddComponent<GPUInstancerPrefab>().prefabPrototype = rock;
    rockObject.transform.position = new Vector3(2f * i, 0f, 0f);
    rockObject.transform.SetParent(handlerObject.transform);
}

GPUInstancerHandler handler = handlerObject.AddComponent<GPUInstancerHandler>();
handler.SetNonObjectInstances(new List<DetailDescriptor> { new DetailDescriptor(grass, new List<Matrix4x4> { At(1f, 0f, 5f), At(3f, 0f, 5f) }) });

handlerObject.SetActive(true);
Print("Enabled");

handler.enabled = false;
Print("Disabled");

static Matrix4x4 At(float x, float y, float z)
{
    Matrix4x4 matrix = Matrix4x4.zero;
    matrix.SetColumn(3, new Vector4(x, y, z, 1f));
    return matrix;
}

void Print(string when)
{
    foreach (GPUInstancerPrefabManager manager in new[] { propManager, detailManager })
    {
        Console.WriteLine(when + ": " + manager.name + " holds " + manager.instanceMatrices.Count + " prototype(s)");

        foreach (KeyValuePair<GPUInstancerPrototype, Matrix4x4[]> entry in manager.instanceMatrices)
        {
            IEnumerable<string> positions = entry.Value.Where(x => x != Matrix4x4.zero).Select(x => new Vector3(x[0, 3], x[1, 3], x[2, 3]).ToString());
            Console.WriteLine("  " + entry.Key.name + ": [" + string.Join(", ", positions) + "] in " + entry.Value.Length + " slots");
        }
    }
}
