/*
 * The start. It does the engine's part and no more: it builds a small scene on the engine
 * stand-in, enables the handler, prints what the managers hold, disables it and prints again.
 * Then it plays the game runtime's part for the crowd proxies: it gives the runtime stand-in the
 * native bodies of a few methods by their tokens, calls the proxies and prints what comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GPUInstancer;
using GPUInstancer.CrowdAnimations;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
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

unsafe
{
    // GPUICrowdAPI.GetAnimationTime: the native body answers the time of a clip that has run 1.5
    // times its 0.8-second length.
    IL2CPP.RegisterMethodBody(100663378, (self, args) =>
    {
        float time = 1.5f * 0.8f % 0.8f;
        return IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<float>.NativeClassPtr, (IntPtr)(&time));
    });
    // GPUICrowdUtility.FindDeepChild: the native body searches the transform tree by name.
    IL2CPP.RegisterMethodBody(100663450, (self, args) => FindDeep(Il2CppObjectPool.Get<Transform>(args[0]), IL2CPP.Il2CppStringToManaged(args[1])));
    // GPUIAnimationEvent(): the native constructor has nothing more to set up.
    IL2CPP.RegisterMethodBody(100663458, (self, args) => IntPtr.Zero);
}

GPUICrowdPrefab crowdPrefab = new GPUICrowdPrefab(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GPUICrowdPrefab>.NativeClassPtr));
Console.WriteLine("Crowd: animation time " + GPUICrowdAPI.GetAnimationTime(crowdPrefab, new AnimationClip()).ToString("F2"));

GPUIAnimationEvent animationEvent = new GPUIAnimationEvent { eventFrame = 12, stringParam = "Footstep" };
GPUIAnimationEvent readBack = Il2CppObjectPool.Get<GPUIAnimationEvent>(animationEvent.Pointer);
Console.WriteLine("Crowd: event at frame " + readBack.eventFrame + " says " + readBack.stringParam);

Console.WriteLine("Crowd: deep child of Handler named Rock 2 is " + handlerObject.transform.FindDeepChild("Rock 2")?.name);

static Matrix4x4 At(float x, float y, float z)
{
    Matrix4x4 matrix = Matrix4x4.zero;
    matrix.SetColumn(3, new Vector4(x, y, z, 1f));
    return matrix;
}

static IntPtr FindDeep(Transform parent, string name)
{
    foreach (Transform child in parent)
    {
        IntPtr found = child.name == name ? child.Pointer : FindDeep(child, name);
        if (found != IntPtr.Zero)
            return found;
    }
    return IntPtr.Zero;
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
