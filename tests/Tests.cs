/*
 * Tests the beam attack, meter refill and meter display. xUnit makes a new instance per test, so
 * each test builds its own Scene, though the stub's static object list carries over between tests.
 */
#:package xunit.v3@3.2.2
#:project ../example
using UnityEngine;
using Xunit;

public class KameTests : Scene
{
    [Fact]
    public void FireAndHit()
    {
        // A scale of -1 marks the player as facing left, and the test expects the beam copy to be
        // rotated 180 degrees about z.
        player.transform.localScale = new(-1, 1, 1);
        kame.Attack();
        kame.ReleaseKame();
        var beam = GameObject.Find("KamePower(Clone)");
        Assert.True(beam.transform.rotation.eulerAngles.z == 180 && kame.kameBar == 0 && !player.isPlaying);
        beam.SendMessage("OnTriggerEnter2D", enemy);
        kame.DestroyKame();
        Assert.True(player.isPlaying && !beam && !enemy.gameObject);
        kame.kamePower.SendMessage("Destroy");
        Assert.False(kame.kamePower);
    }

    [Fact]
    public void Recharge()
    {
        // 99.9 is just under full, so one Frame is expected to top the meter at 100 and return
        // control.
        kame.kameBar = 99.9f;
        kame.Attack();
        Assert.False(player.isPlaying);
        Frame();
        Assert.True(kame.kameBar == 100 && player.isPlaying);
        kame.Recharge(false);
        kame.kameBar = 50;
        Frame();
        Assert.Equal(50, kame.kameBar);
    }

    [Fact]
    public void MeterShown()
    {
        Frame();
        Assert.True(bar.value == 0 && button.image.sprite == button.fullImage);
        GameManager.Instance.StartGame();
        kame.kameBar = 40;
        Frame();
        Assert.True(bar.value == 40 && button.image.sprite == button.rechargeImage);
    }
}
