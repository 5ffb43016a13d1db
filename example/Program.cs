// The host: plays the "Game" scene from standard input.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Runs a pong match from standard input, one rally per input line. Main registers Game as the
/// "Game" scene and loads it, which stores a manager, score and winner texts, a hidden end screen,
/// two goals, two paddles and a ball in the static fields. Each line can press restart or set both
/// vertical axes. Rally then runs, and the paddle speeds, ball velocity and texts are printed.
/// </summary>
public static class Program
{
    public static GameManager manager;
    public static Ball_Script ball;
    public static Player_Script player1, player2;
    static Goal_Script goal1, goal2;

    public static void Game()
    {
        // Each call makes its own GameObject with a Rigidbody2D and a Collider2D beside T, so the
        // rb and collider lookups below always find one.
        T Create<T>() where T : Component, new()
        {
            GameObject gameObject = new();
            gameObject.AddComponent<Rigidbody2D>();
            gameObject.AddComponent<Collider2D>();
            return gameObject.AddComponent<T>();
        }

        manager = Create<GameManager>();
        manager.leftScore = Create<Score_Script>();
        manager.leftScore.text = Create<TextMeshProUGUI>();
        manager.rightScore = Create<Score_Script>();
        manager.rightScore.text = Create<TextMeshProUGUI>();
        manager.endscene = Create<WinnerScript>();
        manager.endscene.text = Create<TextMeshProUGUI>();
        // The end screen shares a GameObject with RestartGame_Script, which is how Main and the
        // tests reach Button through GameEndScene.
        manager.GameEndScene = Create<RestartGame_Script>().gameObject.AddComponent<GameEndScene_Script>();
        manager.GameEndScene.gameObject.SetActive(false);
        goal1 = Create<Goal_Script>();
        goal1.id = 1;
        goal2 = Create<Goal_Script>();
        goal2.id = 2;
        player1 = Create<Player_Script>();
        player2 = Create<Player_Script>();
        player1.isPlayer1 = true;
        player1.speed = player2.speed = 5;
        player1.rb = player1.GetComponent<Rigidbody2D>();
        player2.rb = player2.GetComponent<Rigidbody2D>();
        ball = Create<Ball_Script>();
        ball.gameManager = manager;
        ball.rb = ball.GetComponent<Rigidbody2D>();
        ball.Angle = 0.5f;
        ball.movementSpeed = 10;
        manager.gameObject.SendMessage("Start");
        ball.gameObject.SendMessage("Start");
    }

    public static void Rally()
    {
        if (Time.timeScale > 0)
        {
            player1.gameObject.SendMessage("Update");
            player2.gameObject.SendMessage("Update");
            // The goal is picked by direction: an x velocity below zero sends goal1's collider,
            // and zero or above sends goal2's.
            ball.gameObject.SendMessage("OnTriggerEnter2D", (ball.rb.velocity.x < 0 ? goal1 : goal2).GetComponent<Collider2D>());
        }
    }

    public static void Main()
    {
        SceneManager.scenes["Game"] = Game;
        SceneManager.LoadScene("Game");
        // The loop ends at end of input. A line sets the axes only if it splits into exactly two
        // tokens, and float.Parse throws on a token that is not a number. A "restart" line while
        // the end screen is hidden sets nothing.
        while (Console.ReadLine() is string line)
        {
            if (line == "restart" && manager.GameEndScene.gameObject.activeSelf)
            {
                manager.GameEndScene.GetComponent<RestartGame_Script>().Button();
            }
            else if (line.Split() is [string vertical, string vertical2])
            {
                Input.axes["Vertical"] = float.Parse(vertical);
                Input.axes["Vertical2"] = float.Parse(vertical2);
            }
            Rally();
            Console.WriteLine($"{player1.rb.velocity.y} {player2.rb.velocity.y} {ball.rb.velocity} {manager.leftScore.text.text} {manager.rightScore.text.text} {manager.endscene.text.text}");
        }
    }
}
