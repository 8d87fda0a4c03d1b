// The start: plays the engine's part.
using UnityEngine;

var ui = new GameObject("GamePlayController").AddComponent<UIController>();
ui.ClickSound = ui.gameObject.AddComponent<AudioSource>();
var manager = new GameObject("GameManager").AddComponent<gameManager>();
manager.TargetLaps = 1;
manager.opponentCounter = 2;
var dog = new GameObject("Dog");
dog.tag = "Player";
// One Animation goes to DogController.animations and to a local, so the summary shows its last
// clip.
var animations = dog.AddComponent<DogController>().animations = dog.AddComponent<Animation>();
var move = dog.AddComponent<SWS.splineMove>();
dog.AddComponent<DogAnimController>();
var dogCollider = dog.AddComponent<Collider>();
var opponent = new GameObject("Opponent").AddComponent<Collider>();
var cameras = new GameObject("Cameras").AddComponent<CamChange>();
cameras.Cam = new[] { new GameObject("Cam0"), new GameObject("Cam1"), new GameObject("Cam2") };
var finish = new GameObject("FinishLine").AddComponent<FinishTrigger>();
var checkpoint = new GameObject("Checkpoint").AddComponent<checkTrigger>();
checkpoint.FinalTrigger = finish.gameObject;
// A zero-length first frame runs Start and Update on active objects without shortening any wait.
MonoBehaviour.Frame(0);
// Arguments act in order; each frame argument takes half a second off waits, so a one-second wait
// resumes on the second one (1, 0.5, 0).
foreach (var e in args)
{
	if (e == "sound") { PlayerPrefs.SetInt("Sound", 1); }
	if (e == "frame") { MonoBehaviour.Frame(.5f); }
	if (e == "camera") { cameras.CamChangebtn(); }
	if (e == "checkpoint") { checkpoint.OnTriggerEnter(dogCollider); }
	// Crossings are ignored while the finish line object is inactive.
	if (e == "dog" && finish.gameObject.activeSelf) { finish.OnTriggerEnter(dogCollider); }
	if (e == "opponent" && finish.gameObject.activeSelf) { finish.OnTriggerEnter(opponent); }
}
// Camera states print as one digit each, so 010 means only Cam1 is active.
Console.WriteLine($"cameras {string.Concat(cameras.Cam.Select(c => c.activeSelf ? 1 : 0))}, clicks {ui.ClickSound.plays}, dog {move.speed} {animations.clip}, finish line {finish.gameObject.activeSelf}, laps {manager.laps}, place {manager.position}, completed {manager.levelCompleted}, failed {manager.levelFailed}");
