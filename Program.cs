// Unity's part: builds the scene, calls Awake and Start, passes typed clicks on.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs the game as a console loop: LoadScene builds a GameManager and a MusicPlayer sharing one
/// AudioSource and invokes their non-public Awake and Start by reflection, then Main maps each
/// typed line onto a MusicPlayer.instance call and prints the resulting state.
/// </summary>
static class Program {
  static void LoadScene() {
    Sprite on = new() { name = "On" }, off = new() { name = "Off" };
    GameManager manager = new() { soundImg = [new Image { sprite = on }, new Image { sprite = on }] };
    AudioSource source = new();
    MusicPlayer player = new() {
      gameObject = new GameObject { name = "Music" },
      backgroundMusicClipsArray = [new AudioClip { name = "Theme" }],
      SFXSounds = [new AudioClip { name = "Click" }, new AudioClip { name = "Pop" }],
      backgroundMusicSource = source, SFXAudioSource = source,
      OnSoundSprite = on, OffSoundSprite = off
    };
    Call(manager, "Awake");
    Call(player, "Start");
  }

  static void Call(object target, string method) {
    // Only non-public instance methods are searched, so Awake and Start must not be public.
    target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
  }

  static void Main() {
    LoadScene();
    string line;
    while ((line = Console.ReadLine()) != null) {
      if (line == "sound") {
        MusicPlayer.instance.SoundOnOff(GameManager.instance.soundImg[0]);
      } else if (line == "music") {
        MusicPlayer.instance.PlayMusic();
      } else if (line == "scene") {
        // Builds fresh objects and reruns Awake, which replaces GameManager.instance.
        LoadScene();
      } else if (int.TryParse(line, out int number)) {
        MusicPlayer.instance.PlayOneShot(number);
      }
      // Runs after every input line, even an unrecognized one.
      Console.WriteLine("paused " + AudioListener.pause + " " + GameManager.instance.soundImg[1].sprite.name);
    }
  }
}
