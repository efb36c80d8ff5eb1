/*
 * Keeps one persistent audio object for background music, sound effects and a global mute saved
 * under the "sound" PlayerPrefs key. The first instance to start registers itself, renames itself
 * "myMusic", sets a half-size exclusive fullscreen resolution and starts music; later copies with
 * another name are destroyed. SoundOnOff flips the mute, and CheckSound reapplies the saved state
 * to AudioListener and GameManager's icons.
 */
using UnityEngine;
using UnityEngine.UI;

public class MusicPlayer : BaseMonobehavior {
  protected static MusicPlayer s_Instance;
  public AudioClip[] backgroundMusicClipsArray;
  public AudioSource backgroundMusicSource;
  public AudioClip[] SFXSounds;
  public AudioSource SFXAudioSource;
  public UnityEngine.Audio.AudioMixer mixer;
  bool isMuted;
  public Sprite OnSoundSprite, OffSoundSprite;

  public static MusicPlayer instance {
    get { return s_Instance; }
  }

  protected override void Start() {
    DontDestroyOnLoad(this);
    if (s_Instance == null) {
      s_Instance = this;
      s_Instance.gameObject.name = "myMusic";
      // Clearing the key makes the CheckSound call below unpause audio on each launch.
      PlayerPrefs.DeleteKey("sound");
      Screen.SetResolution(Display.main.systemWidth / 2, Display.main.systemHeight / 2, FullScreenMode.ExclusiveFullScreen);
      PlayMusic();
    } else if (gameObject.name != "myMusic") {
      Destroy(gameObject);
    }
    CheckSound();
  }

  public void PlayOneShot(int _value) {
    if (!AudioListener.pause) {
      SFXAudioSource.PlayOneShot(SFXSounds[_value], 0.75f);
    }
  }

  public void PlayMusic() {
    if (!AudioListener.pause) {
      backgroundMusicSource.clip = backgroundMusicClipsArray[0];
      backgroundMusicSource.Play();
    }
  }

  public void SoundOnOff(Image _img) {
    isMuted = !isMuted;
    AudioListener.pause = isMuted;
    // A stored 1 means sound on and 0 means muted.
    PlayerPrefs.SetInt("sound", isMuted ? 0 : 1);
    _img.sprite = AudioListener.pause ? OffSoundSprite : OnSoundSprite;
    CheckSound();
  }
  public void CheckSound() {
    if (PlayerPrefs.HasKey("sound")) {
      // Any stored value other than 1 pauses audio.
      AudioListener.pause = PlayerPrefs.GetInt("sound") != 1;
      for (int i = 0; i < GameManager.instance.soundImg.Length; i++) {
        if (!AudioListener.pause) {
          GameManager.instance.soundImg[i].sprite = OnSoundSprite;
        } else {
          GameManager.instance.soundImg[i].sprite = OffSoundSprite;
        }
      }

    } else {
      AudioListener.pause = false;
    }

  }
}
