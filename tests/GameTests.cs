/*
 * Each test gets a fresh match, because the constructor reloads the scene and replaces Program's
 * static objects. The first test checks that axes of 1 and -1 give paddle speeds of 5 and -5. It
 * also checks that the ball moves at speed 10 and that one goal is counted after a paddle contact.
 * The second test scores eleven goals for id 1 and expects the end screen to show. It expects the
 * score texts to read "00" even after Rally. It expects Button to set Time.timeScale back to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Program;

public class GameTests
{
    public GameTests()
    {
        SceneManager.scenes["Game"] = Game;
        SceneManager.LoadScene("Game");
    }

    [Fact]
    public void RallyMovesPaddlesScoresAndServes()
    {
        Input.axes["Vertical"] = 1;
        Input.axes["Vertical2"] = -1;
        Rally();
        Assert.Equal(5, player1.rb.velocity.y);
        Assert.Equal(-5, player2.rb.velocity.y);
        Assert.Equal(10, System.Math.Abs(ball.rb.velocity.x));
        ball.gameObject.SendMessage("OnTriggerEnter2D", player1.GetComponent<Collider2D>());
        Assert.Equal(1, manager.player1_Score + manager.player2_Score);
    }

    [Fact]
    public void ElevenGoalsWinPauseAndRestart()
    {
        for (int i = 0; i < 11; i++)
        {
            manager.OnScoreZoneReached(1);
        }
        Assert.Equal("Kettes játékos nyert", manager.endscene.text.text);
        Assert.True(manager.GameEndScene.gameObject.activeSelf);
        Rally();
        Assert.Equal("00", manager.leftScore.text.text + manager.rightScore.text.text);
        manager.GameEndScene.GetComponent<RestartGame_Script>().Button();
        Assert.Equal(1, Time.timeScale);
    }
}
