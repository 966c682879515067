/*
 * Builds a scene from the command line: a tray tagged DiceBox, one die per argument, and six faces
 * on each die numbered 1 to 6. It then rolls all dice through a game manager and a button, sends
 * the tray's collider into the face each argument names, and prints every die's m_diceResult.
 */
using UnityEngine;

// Plays the engine's part; in place of the physics, each argument's face enters the tray.
GameObject tray = new GameObject("Dice Box") { tag = "DiceBox" };
tray.AddComponent<Rigidbody>();
Collider box = tray.AddComponent<Collider>();
Dice[] dice = new Dice[args.Length];
DiceValue[] touching = new DiceValue[args.Length];
for (int i = 0; i < args.Length; i++)
{
    dice[i] = new GameObject("Dice").AddComponent<Dice>();
    dice[i].gameObject.AddComponent<Rigidbody>();
    dice[i].gameObject.SendMessage("Start");
    for (int face = 1; face <= 6; face++)
    {
        DiceValue value = new GameObject("Face").AddComponent<DiceValue>();
        value.m_diceFaceShown = face;
        value.transform.parent = dice[i].transform;
        value.gameObject.SendMessage("Start");
        // Faces are matched by text, so "4" picks face 4, while "04" or "7" picks none and leaves
        // that die's slot null for the ?. below to skip.
        if (args[i] == face.ToString())
        {
            touching[i] = value;
        }
    }
}
GameObject manager = new GameObject("Game Manager");
manager.AddComponent<GameManager>().m_diceCollection = dice;
manager.SendMessage("Start");
RollDice button = new GameObject("Button").AddComponent<RollDice>();
button.gameObject.SendMessage("Start");
button.RollAllDice();
for (int i = 0; i < dice.Length; i++)
{
    touching[i]?.gameObject.SendMessage("OnTriggerEnter", box);
    System.Console.WriteLine("Dice " + (i + 1) + " result = " + dice[i].m_diceResult);
}
