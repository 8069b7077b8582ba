/*
 * Tests GameManager's panel stepping, completion panel and delayed reload on stub objects; xUnit
 * makes a new test-class instance per test, so each starts with a fresh manager and a 0.5-second
 * restartDelay.
 */
using System;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameManagerTests
{
    readonly GameManager manager = new GameManager { CompleteLevelUI = new GameObject(), Soal1 = new GameObject(), Soal2 = new GameObject(), Soal3 = new GameObject(), Soal4 = new GameObject(), Soal5 = new GameObject(), restartDelay = 0.5f };

    [Fact]
    public void LoadSoalStepsOnePanelAtATimeAndStaysOnSoal5()
    {
        GameObject[] soal = { manager.Soal1, manager.Soal2, manager.Soal3, manager.Soal4, manager.Soal5 };
        // With no panel active, LoadSoal must leave all five hidden.
        manager.LoadSoal();
        Assert.All(soal, panel => Assert.False(panel.active));

        soal[0].SetActive(true);
        for (int step = 1; step <= 5; step++)
        {
            manager.LoadSoal();
            for (int i = 0; i < soal.Length; i++)
                Assert.Equal(i == Math.Min(step, 4), soal[i].active);
        }
    }

    [Fact]
    public void CompleteLevelShowsCompleteLevelUI()
    {
        manager.CompleteLevel();
        Assert.True(manager.CompleteLevelUI.active);
    }

    [Fact]
    public void EndGameCalledTwiceReloadsTheSceneOnceAfterTheDelay()
    {
        int loads = 0;
        Action<Scene> count = scene => loads++;
        SceneManager.sceneLoaded += count;
        manager.EndGame();
        // A second call while a reload is pending must not schedule another.
        manager.EndGame();
        Assert.Equal(0, loads);
        // Two seconds covers the 0.5-second delay, which runs on a pool thread.
        Thread.Sleep(2000);
        SceneManager.sceneLoaded -= count;
        Assert.Equal(1, loads);
    }

    [Fact]
    public void FinishGameShowsCompleteLevelUIAfterTheDelay()
    {
        manager.finishGame();
        Assert.False(manager.CompleteLevelUI.active);
        Thread.Sleep(2000);
        Assert.True(manager.CompleteLevelUI.active);
    }
}
