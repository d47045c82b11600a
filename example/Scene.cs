// Does Unity's part: builds the scene and sends the scripts their messages.
using UnityEngine;

// Builds an axe and a crate from the scripts, points a fixed raycast hit at the crate, then holds
// Fire1 through four frames and prints the crate's remaining health.
Collider player = new(), crate = new();
AxeController axe = new() { anim = new(), sfx_swing = new() { name = "swing" }, fire_rate = 2, dmg = 40, range = 2, impact_force = 300 };
TriggerAudio trigger = new() { sound = new() { name = "creak" } };
Health health = new() { hp = 100, impact = new() { name = "splinters" } };
axe.aim = new(player, new FPSController(), new AudioSource(), axe);
new GameObject(crate, new Rigidbody(), new AudioSource(), trigger, health);
Physics.target = new(crate, new(0, 0, 1), new(0, 0, -1));
axe.SendMessage("Start");
trigger.SendMessage("Start");
trigger.SendMessage("OnTriggerEnter", player);
trigger.SendMessage("OnTriggerStay", player);
Input.buttonDown = "Fire1";
// Sends Update at Time.time 0, 0.25, 0.5 and 0.75, with Fire1 counting as pressed on every one of
// these frames.
for (Time.time = 0; Time.time < 1; Time.time += 0.25f)
	axe.SendMessage("Update");
Console.WriteLine($"crate hp {health.hp}");
