/*
 * Keeps the sound images and exposes the last GameManager to run Awake as instance.
 */
using UnityEngine.UI;

public class GameManager : BaseMonobehavior {
  protected static GameManager s_Instance;
  public Image[] soundImg;

  public static GameManager instance {
    get { return s_Instance; }
  }

  void Awake() {
    s_Instance = this;
  }
}
