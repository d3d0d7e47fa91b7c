/*
 * Keeps a single audio player alive across scene loads and loops the mini-game clip in the "Mini
 * Game" scene and the game clip in every other scene.
 */
using UnityEngine;
 
 public class PlaySound : MonoBehaviour {
     public AudioClip miniGameSound;
     public AudioClip GameSound;
     private static PlaySound instance = null;
     public static PlaySound Instance
     {
         get { return instance ; }
     }
     void Update()
     {
         // Clips are compared by name every frame, so playback restarts only when the scene calls
         // for the other clip.
         if (Application.loadedLevelName == "Mini Game")
         {
              if (audio.clip.name != miniGameSound.name)
              {
                 audio.clip = miniGameSound;
                 audio.Play();
                 audio.loop = true;
              }
         }
         else
             if (audio.clip.name != GameSound.name)
         {
             audio.clip = GameSound;
             audio.Play();
             audio.loop = true;
         }
     }
     void Awake()
     {
         if (instance != null && instance != this)
         {
             Destroy(this.gameObject);
             return;
         }
         else
         {
             instance = this;
         }
         DontDestroyOnLoad(this.gameObject);
     }
 }
