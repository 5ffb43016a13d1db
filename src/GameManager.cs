/*
 * Counts points per goal id and pushes them to both score displays. At eleven points it sets the
 * winner text, zeroes the scores, freezes time and shows the end panel.
 */
using UnityEngine;

public class GameManager : MonoBehaviour

{
    public int player1_Score;
    public int player2_Score;

    public Score_Script leftScore;
    public Score_Script rightScore;

    public WinnerScript endscene;

    private string nyertes;

    public GameEndScene_Script GameEndScene;

    public void Start()
    {
        // Undoes the time scale of 0 set by Winner, which would otherwise stay frozen after the
        // scene reloads.
        Time.timeScale = 1;
    }

    public void OnScoreZoneReached(int id)
    {
        if (id == 1)
        {
            player1_Score = player1_Score + 1;
        }if (id == 2)
        {
          player2_Score = player2_Score + 1;
        }
    UpdateScore();
    }

    private void UpdateScore()
    {
        leftScore.SetScore(player1_Score);
        rightScore.SetScore(player2_Score);

      


        if (player1_Score == 11)
        {
            nyertes = "Kettes játékos nyert";
        Winner();
        }

        if (player2_Score == 11)
        {
            nyertes = "Egyes játékos nyert";
            Winner();
        }

    }

    private void Winner()
    {
        endscene.WinnerText(nyertes);
        // Zeroing before the nested UpdateScore makes that call show 0 to 0 without reaching
        // Winner again.
        player1_Score = 0;
        player2_Score = 0;
        UpdateScore();
        Time.timeScale = 0;
        End();
      
    }

    void End()
    {
        GameEndScene.SetUp();
    }

    
    



}
