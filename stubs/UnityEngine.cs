// Stands in for the Unity engine: only the members that this project calls.
using static System.Console;
using System.Collections.Generic;

namespace UnityEngine {
  public class Object {
    public string name;
    // No scene is unloaded here.
    public static void DontDestroyOnLoad(Object target) { }
    /// <summary>
    /// This stub only prints the name, while Unity removes the object from the scene.
    /// </summary>
    public static void Destroy(Object obj) { WriteLine("Destroyed " + obj.name); }
  }
  public class GameObject : Object { }
  public class MonoBehaviour : Object { public GameObject gameObject; }
  public class AudioClip : Object { }
  public class Sprite : Object { }
  public class AudioSource : Object {
    public AudioClip clip;
    public void Play() { WriteLine("Playing " + clip.name); }
    public void PlayOneShot(AudioClip clip, float volume) { WriteLine("Playing " + clip.name + " at " + volume); }
  }
  public static class AudioListener { public static bool pause; }
  public enum FullScreenMode { ExclusiveFullScreen }
  public class Display { public static Display main = new(); public int systemWidth = 1920, systemHeight = 1080; }
  public static class Screen {
    public static void SetResolution(int width, int height, FullScreenMode mode) { WriteLine(width + "x" + height + " " + mode); }
  }
  public static class PlayerPrefs {
    /// <summary>
    /// Values live only in memory for this run, whereas Unity saves PlayerPrefs to disk.
    /// </summary>
    static Dictionary<string, int> values = new();
    public static bool HasKey(string key) { return values.ContainsKey(key); }
    public static int GetInt(string key) { return values.GetValueOrDefault(key); }
    public static void SetInt(string key, int value) { values[key] = value; }
    public static void DeleteKey(string key) { values.Remove(key); }
  }
  namespace Audio { public class AudioMixer : Object { } }
  namespace UI { public class Image : Object { public Sprite sprite; } }
}
