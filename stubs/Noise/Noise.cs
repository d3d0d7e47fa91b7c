// Stand-in for the Standard Assets noise helpers (Perlin, FractalNoise) that SmoothRandom and FireBalls use:
// 2D gradient noise, and Musgrave's hybrid multifractal built on it.
using System;

public class Perlin
{
    readonly int[] perm = new int[512];

    public Perlin()
    {
        var p = new int[256];
        for (int i = 0; i < 256; i++) p[i] = i;
        var random = new Random(0);
        for (int i = 255; i > 0; i--) { int j = random.Next(i + 1); int t = p[i]; p[i] = p[j]; p[j] = t; }
        for (int i = 0; i < 512; i++) perm[i] = p[i & 255];
    }

    static float Fade(float t) { return t * t * t * (t * (t * 6 - 15) + 10); }
    static float Lerp(float a, float b, float t) { return a + t * (b - a); }
    static float Grad(int hash, float x, float y)
    {
        switch (hash & 3)
        {
            case 0: return x + y;
            case 1: return -x + y;
            case 2: return x - y;
            default: return -x - y;
        }
    }

    // Smooth noise in about [-1, 1], zero at whole coordinates.
    public float Noise(float x, float y)
    {
        int xi = (int)Math.Floor(x) & 255, yi = (int)Math.Floor(y) & 255;
        float xf = x - (float)Math.Floor(x), yf = y - (float)Math.Floor(y);
        float u = Fade(xf), v = Fade(yf);
        int aa = perm[perm[xi] + yi], ab = perm[perm[xi] + yi + 1], ba = perm[perm[xi + 1] + yi], bb = perm[perm[xi + 1] + yi + 1];
        return Lerp(Lerp(Grad(aa, xf, yf), Grad(ba, xf - 1, yf), u), Lerp(Grad(ab, xf, yf - 1), Grad(bb, xf - 1, yf - 1), u), v);
    }
}

public class FractalNoise
{
    readonly Perlin noise = new Perlin();
    readonly float lacunarity, octaves;
    readonly float[] exponents;

    // h: how fast the octaves fade; lacunarity: the frequency step between octaves; octaves may be fractional.
    public FractalNoise(float h, float lacunarity, float octaves)
    {
        this.lacunarity = lacunarity;
        this.octaves = octaves;
        exponents = new float[(int)octaves + 1];
        for (int i = 0; i < exponents.Length; i++) exponents[i] = (float)Math.Pow(lacunarity, -i * h);
    }

    public float HybridMultifractal(float x, float y, float offset)
    {
        float result = (noise.Noise(x, y) + offset) * exponents[0];
        float weight = result;
        x *= lacunarity;
        y *= lacunarity;
        int i;
        for (i = 1; i < (int)octaves; i++)
        {
            if (weight > 1f) weight = 1f;
            float signal = (noise.Noise(x, y) + offset) * exponents[i];
            result += weight * signal;
            weight *= signal;
            x *= lacunarity;
            y *= lacunarity;
        }
        float remainder = octaves - (int)octaves;
        if (remainder > 0) result += remainder * noise.Noise(x, y) * exponents[i];
        return result;
    }
}
