// Example host in the Unity engine's place: runs README's commands.
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

var pet = new GameObject("pet");
pet.AddComponent<Animator>();
var health = new GameObject("health");
var playerManager = health.AddComponent<PlayerManager>();
playerManager.healthBar = health.AddComponent<Slider>();
playerManager.player = pet;
var hunger = new GameObject("hunger");
var foodMeter = hunger.AddComponent<food>();
foodMeter.healthBar = hunger.AddComponent<Slider>();
foodMeter.player = pet;
var heart = new GameObject("heart");
heart.AddComponent<hurtplayer>();
var apple = new GameObject("apple");
var drag = apple.AddComponent<Draganddrop>();
apple.AddComponent<foodadd>();
var gui = new GameObject("gui");
gui.AddComponent<TestGUI>();
// The array order sets the order in which Start and every tick reach the scripts, and the tests
// match output in that order.
var scripts = new[] { pet, health, hunger, heart, apple, gui }.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
foreach (var script in scripts) script.SendMessage("Start");

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    // Lines starting with any other word are ignored.
    switch (words[0])
    {
        case "wait":
            // Each pass runs due invokes at the current second, then advances Time.time by one, so
            // "wait 3" from 0 ticks at seconds 0, 1 and 2.
            for (int second = 0; second < int.Parse(words[1]); second++, Time.time++)
                foreach (var script in scripts) script.RunDueInvokes();
            break;
        case "click":
            // The rest of the line, spaces included, is the button label to match.
            GUI.click = line["click ".Length..];
            foreach (var script in scripts) script.SendMessage("OnGUI");
            break;
        case "drag":
            var pointer = new PointerEventData { position = new(float.Parse(words[1]), float.Parse(words[2])) };
            drag.OnBeginDrag(pointer);
            drag.OnDrag(pointer);
            // Every end-drag handler on the apple gets the event, not just Draganddrop.
            foreach (var handler in apple.components.OfType<IEndDragHandler>()) handler.OnEndDrag(pointer);
            Console.WriteLine($"apple at {apple.transform.position.X} {apple.transform.position.Y}");
            break;
        case "OnMouseDown" or "OnMouseUp" or "OnTriggerEnter2D":
            // Only scripts on objects with that name get the message.
            foreach (var script in scripts.Where(s => s.gameObject.name == words[1]))
                script.SendMessage(words[0]);
            break;
    }
}
