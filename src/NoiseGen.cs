/*
 * Produces a 2D shake offset from layered Perlin noise, with overall strength varied by a slower
 * burst noise. The same inputs always give the same vector.
 */
using UnityEngine;


public static class NoiseGen
{
	
	public static Vector2 Shake2D(float amplitude, float frequency, int octaves, float persistance, float lacunarity, float burstFrequency, int burstContrast, float time)
	{
		float		x = 0.0f;
		float		y = 0.0f;
		float		amp = 1.0f;
		float		freq = frequency;
		float		topAmp = 0.0f;
		
		// `burstT` comes from Perlin noise in 0..1 raised to `burstContrast`. For example, 0.5
		// with a contrast of 2 becomes 0.25, so higher contrast keeps the shake weak except near
		// noise peaks.
		float		shakeTime = time / (1.0f - burstFrequency);
		float		burstT = Mathf.PerlinNoise(shakeTime, shakeTime);
		burstT = Mathf.Pow(burstT, burstContrast);
		
		for(int i = 0; i < octaves; ++i)
		{
			// Each octave samples noise at a time scaled by its own `freq`, so octaves drift at
			// different rates.
			float 	t = (time / (1.0f - freq)) / 10.0f;
			
			float 	vx = Mathf.PerlinNoise(t, 0.5f);
			float 	vy = Mathf.PerlinNoise(0.5f, t);
			// Remaps a 0..1 sample to about -1..1 so the shake can move in both directions.
			vx = (vx + 0.0352f) * 2.0f - 1.0f;
			vy = (vy + 0.0345f) * 2.0f - 1.0f;
			
			x += vx * amp;
			y += vy * amp;
			topAmp += amp;
			amp *= persistance;
			freq *= lacunarity;
		}
		
		x *= burstT;
		y *= burstT;
			
		// Dividing by the summed weights normalises the result. For example, two octaves with
		// persistence 0.5 have weights 1 and 0.5, giving a divisor of 1.5.
		x /= topAmp;
		y /= topAmp;
			
		x *= amplitude;
		y *= amplitude;
		
		return new Vector2(x, y);
	}
	
}
