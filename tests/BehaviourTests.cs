/*
 * Checks the small in-game behaviours by their timed effects: the player's trail tint and animator
 * flags, the pet's state timer, floating combat text and dust, sound playback that destroys
 * itself, and decal lifetime. Each check loads a fresh scene with Host.NewScene, which drops the
 * objects of the check before it. It then sets the globals the behaviour reads, adds components by
 * hand and moves time on with FrameLoop. A destroyed object is detected through Unity's bool
 * conversion, which turns false once the object is gone.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BehaviourTests
{
    /// <summary>
    /// Trail1 is optional so that a player without it can show the missing trail is skipped while
    /// Trail3 is still tinted.
    /// </summary>
    static PlayerController StartPlayer(bool with_trail1)
    {
        Host.NewScene(globals.SCENE_MAIN_GAME);
        globals.mojo_to_use = 5;
        PlayerController player = Host.Add<PlayerController>("Player");
        player.gameObject.AddComponent<Animator>();
        if (with_trail1) player.motion_blur_attack1 = Host.Add<SpriteRenderer>("Trail1").gameObject;
        player.motion_blur_attack3 = Host.Add<SpriteRenderer>("Trail3").gameObject;
        FrameLoop.RunFrame();
        return player;
    }

    [Fact]
    public void PlayerTintsTrailsAndAnimatesChopTickleAndHit()
    {
        PlayerController player = StartPlayer(true);
        // The first frame tints each set trail sprite to (1, 0.5, 0.5).
        Assert.Equal(new Color(1, 0.5f, 0.5f), player.motion_blur_attack1.GetComponent<SpriteRenderer>().color);
        Animator animator = player.GetComponent<Animator>();
        // before starts at 0, outside the 1..5 range, so the first chop can't fail the check that
        // each state differs from the last one.
        int before = 0;
        for (int i = 0; i < 20; i++)
        {
            player.Chop();
            int state = animator.GetInteger("player_state");
            Assert.InRange(state, 1, 5);
            Assert.NotEqual(before, state);
            before = state;
            // Within 0.06 s the state must drop back to 0, so every chop starts from idle.
            FrameLoop.RunSeconds(0.06f);
            Assert.Equal(0, animator.GetInteger("player_state"));
        }

        player.Tickle();
        player.GotHit();
        Assert.True(animator.GetBool("tickled") && animator.GetBool("player_is_hit"));
        // The hit flag is cleared by 0.12 s while the tickle flag still holds, and the tickle flag
        // is cleared by 0.52 s in all.
        FrameLoop.RunSeconds(0.12f);
        Assert.False(animator.GetBool("player_is_hit"));
        Assert.True(animator.GetBool("tickled"));
        FrameLoop.RunSeconds(0.4f);
        Assert.False(animator.GetBool("tickled"));
    }

    [Fact]
    public void PlayerSkipsATrailThatIsNotSet()
    {
        PlayerController player = StartPlayer(false);
        Assert.Equal(new Color(1, 0.5f, 0.5f), player.motion_blur_attack3.GetComponent<SpriteRenderer>().color);
    }

    [Fact]
    public void PetChangesStateEverySecondUntilDestroyed()
    {
        Host.NewScene(globals.SCENE_MAIN_GAME);
        pet_controller pet = Host.Add<pet_controller>("Pet");
        Animator animator = pet.gameObject.AddComponent<Animator>();
        // -1 marks the state as untouched: it must survive 0.9 s and be replaced by a value in
        // 0..4 by 1.1 s.
        animator.SetInteger("state", -1);
        FrameLoop.RunSeconds(0.9f);
        Assert.Equal(-1, animator.GetInteger("state"));
        FrameLoop.RunSeconds(0.2f);
        Assert.InRange(animator.GetInteger("state"), 0, 4);

        // Once the pet is destroyed, 2 s with no change show that its timer went with it.
        Object.Destroy(pet.gameObject);
        animator.SetInteger("state", -1);
        FrameLoop.RunSeconds(2);
        Assert.Equal(-1, animator.GetInteger("state"));
    }

    [Fact]
    public void FloatingCombatTextDriftsRightFadesAndGoes()
    {
        Host.NewScene(globals.SCENE_MAIN_GAME);
        Text text = Host.Add<Text>("Damage");
        text.gameObject.AddComponent<floating_combat>();
        text.transform.localPosition = new Vector3(5, 5, 5);
        text.transform.localScale = new Vector3(3, 3, 3);
        FrameLoop.RunFrame();
        // After one frame x is 0.02 and the scale of 3 is reset to 1. x then reaches 2.02 two
        // seconds later, a drift of 1 unit per second.
        Assert.Equal(0.02f, text.transform.localPosition.x, 4);
        Assert.Equal(1f, text.transform.localScale.x);
        FrameLoop.RunSeconds(2);
        Assert.Equal(2.02f, text.transform.localPosition.x, 3);
        // Alpha is 0.5 at two seconds and below 0.01 just before four, and the object goes on the
        // next frame.
        Assert.Equal(0.5f, text.color.a, 2);
        FrameLoop.RunSeconds(1.98f);
        Assert.True(text.gameObject);
        Assert.True(text.color.a < 0.01f);
        FrameLoop.RunFrame();
        Assert.False(text.gameObject);
    }

    [Fact]
    public void FloatingDustRisesGrowsFadesLateAndGoes()
    {
        Host.NewScene(globals.SCENE_MAIN_GAME);
        Text text = Host.Add<Text>("Dust");
        text.gameObject.AddComponent<floating_dust>();
        FrameLoop.RunSeconds(1.5f);
        // Dust rises 0.75 in 1.5 s, which is 0.5 per second, with no fading yet. At 3 s it has
        // grown to scale 2.5 with alpha 0.26, and it is gone one frame later.
        Assert.Equal(0.75f, text.transform.localPosition.y, 3);
        Assert.Equal(1f, text.color.a);
        FrameLoop.RunSeconds(1.5f);
        Assert.Equal(2.5f, text.transform.localScale.x, 3);
        Assert.Equal(0.26f, text.color.a, 3);
        FrameLoop.RunFrame();
        Assert.False(text.gameObject);
    }

    /// <summary>
    /// An AudioSource with a 1 s clip and a sound_volume beside it, under the given sound state and
    /// a sound volume of 0.4.
    /// </summary>
    static sound_volume Sound(int state_sound)
    {
        Host.NewScene(globals.SCENE_MAIN_GAME);
        globals.state_sound = state_sound;
        globals.sound_volume = 0.4f;
        AudioSource source = Host.Add<AudioSource>("Sound");
        source.clip = new AudioClip { length = 1 };
        sound_volume sound = source.gameObject.AddComponent<sound_volume>();
        FrameLoop.RunFrame();
        return sound;
    }

    [Fact]
    public void SoundPlaysAtTheSoundVolumeAndGoesWhenFinished()
    {
        sound_volume sound = Sound(1);
        AudioSource source = sound.GetComponent<AudioSource>();
        sound.MyPlay();
        Assert.True(source.isPlaying);
        Assert.Equal(0.4f, source.volume);

        // The clip lasts 1 s, so the object is still there at 0.9 s and gone by 1.5 s.
        sound.MyPlayDestroyAfterFinish();
        FrameLoop.RunSeconds(0.9f);
        Assert.True(sound.gameObject);
        FrameLoop.RunSeconds(0.6f);
        Assert.False(sound.gameObject);

        sound = Sound(1);
        sound.DestroySelf();
        FrameLoop.RunFrame();
        Assert.False(sound.gameObject);
    }

    [Fact]
    public void SoundOffPlaysNothingAndGoesAtOnce()
    {
        // With sound state 0 nothing plays, and the destroy-after-finish call removes the object
        // within a frame instead of waiting for the clip.
        sound_volume sound = Sound(0);
        sound.MyPlay();
        Assert.False(sound.GetComponent<AudioSource>().isPlaying);
        sound.MyPlayDestroyAfterFinish();
        FrameLoop.RunFrame();
        Assert.False(sound.gameObject);
    }

    [Fact]
    public void DecalGoesAfterItsLifeTime()
    {
        Host.NewScene(globals.SCENE_MAIN_GAME);
        DecalDestroyer decal = Host.Add<DecalDestroyer>("Decal");
        // With lifeTime 0.5 the decal is still there at 0.5 s and gone by 0.54 s.
        decal.lifeTime = 0.5f;
        FrameLoop.RunSeconds(0.5f);
        Assert.True(decal.gameObject);
        FrameLoop.RunSeconds(0.04f);
        Assert.False(decal.gameObject);
    }
}
