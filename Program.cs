// Plays the engine's part: each argument is a button held down for a physics step and a frame.
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main(string[] buttons)
    {
        // Layer 8 matches the 1 << 8 mask set on the repair component below, and the position puts
        // the enemy one unit from the player, whose transform stays at the origin.
        GameObject enemy = new() { layer = 8, transform = { position = new(1, 0) } };
        enemy.AddComponent<Collider2D>();
        SpriteRenderer sprite = enemy.AddComponent<SpriteRenderer>();
        Rigidbody2D body = enemy.AddComponent<Rigidbody2D>();
        Animator enemyAnimator = enemy.AddComponent<Animator>();
        enemy.AddComponent<EnemyBehave>();
        Breakable breakable = enemy.AddComponent<Breakable>();

        GameObject player = new();
        Animator playerAnimator = player.AddComponent<Animator>();
        playerRepair repair = player.AddComponent<playerRepair>();
        repair.m_WhatIsBroken = new LayerMask(1 << 8);
        // FixedUpdate and Update are non-public, so they are looked up by name and invoked by
        // reflection with no arguments.
        void Call(string name) => typeof(playerRepair).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(repair, null);

        foreach (string button in buttons)
        {
            // GetButtonDown is true only for this name, so the press lasts for both calls of the
            // pass.
            Input.buttonDown = button;
            // FixedUpdate is called before Update, as one physics step and then one frame.
            Call("FixedUpdate");
            Call("Update");
            Console.WriteLine($"{button}: broken {breakable.isBroken}, {sprite.color}, kinematic {body.isKinematic}, trigger {enemyAnimator.trigger}, {enemy.tag}; player trigger {playerAnimator.trigger}");
        }

        balloonlogic logic = player.AddComponent<balloonlogic>();
        logic.balloon = new GameObject();
        logic.balloon.SetActive(false);
        logic.ShowBallon();
        Console.WriteLine($"balloon shown {logic.balloon.activeSelf}");
        // The wait is one second longer than logic.seconds, so that delay has passed before the
        // second print.
        Thread.Sleep(TimeSpan.FromSeconds(logic.seconds + 1));
        Console.WriteLine($"balloon shown {logic.balloon.activeSelf}");
    }
}
