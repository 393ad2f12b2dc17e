/*
 * Checks NoiseGen.Shake2D through a helper that fixes every argument except amplitude and time:
 * the result must repeat for the same time, change with time, scale by amplitude and stay within
 * -1 to 1.
 */
using UnityEngine;
using Xunit;

// The engine's state is static: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NoiseGenTests
{
    static Vector2 Shake(float amplitude, float time) => NoiseGen.Shake2D(amplitude, 0.2f, 2, 0.5f, 2f, 0.5f, 2, time);

    [Fact]
    public void Shake2D_is_the_same_for_the_same_time_changes_with_time_and_scales_by_amplitude()
    {
        Vector2 a = Shake(1, 1.3f);
        Assert.Equal(a, Shake(1, 1.3f));
        Assert.NotEqual(a, Shake(1, 2.7f));
        Vector2 doubled = Shake(2, 1.3f);
        Assert.Equal(2 * a.x, doubled.x);
        Assert.Equal(2 * a.y, doubled.y);
        // A nonzero x keeps the doubling check from passing trivially as 2 × 0 = 0.
        Assert.NotEqual(0, a.x);
        Assert.InRange(a.x, -1f, 1f);
        Assert.InRange(a.y, -1f, 1f);
    }
}
