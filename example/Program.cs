// Plays the engine's part for UnitPlayer.
using UnityEngine;
// Builds Respawn-tagged spawn points from the arguments, gives a UnitPlayer 4 HP, calls Dead and
// blocks until playerRebornE fires.
var n=args.Select(float.Parse).ToArray();
// Seven arguments give two points; the seventh is dropped.
for(int i=0;i+2<n.Length;i+=3) new GameObject{ tag="Respawn", transform={ position=new(n[i], n[i+1], n[i+2]) } };
var player=new GameObject{ transform={ position=new(5, 0, 5) } }.AddComponent<UnitPlayer>();
player.Awake();
player.Start();
player.HP=4;
Console.WriteLine($"At {player.transform.position} HP {UnitPlayer.GetHPPercet()}");
var reborn=new ManualResetEventSlim();
UnitPlayer.playerRebornE+=()=>{ Console.WriteLine($"Reborn at {player.transform.position} HP {UnitPlayer.GetHPPercet()}"); reborn.Set(); };
player.transform.position=new(9, 0, 9);
player.Dead();
reborn.Wait();
