// Plays the host: wakes the plugin as the engine does, then puts each suit named on the command line on a player.
using System;
using System.Reflection;
using ModelReplacement;

var plugin = new Plugin();
typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);

foreach (var suit in args)
{
    var body = ModelReplacementAPI.PutOnSuit(suit);
    Console.WriteLine(body == null ? $"{suit}: keeps own body" : $"{suit}: model {body.replacementModel.name}");
}
