// Stand-in for Unity's textures (Texture, Texture2D, RenderTexture, Graphics.Blit): real RGBA pixel buffers, row 0 at the bottom.
using System;
using System.IO;
using UnityEngine.Experimental.Rendering;

namespace UnityEngine.Experimental.Rendering
{
    public enum GraphicsFormat
    {
        None = 0,
        R8_UNorm = 5,
        R8G8B8_UNorm = 53,
        R8G8B8A8_SRGB = 8,
        R8G8B8A8_UNorm = 4,
        B8G8R8A8_SRGB = 88,
        B8G8R8A8_UNorm = 87,
        R16G16B16A16_SFloat = 48,
        R32G32B32A32_SFloat = 52,
        D24_UNorm_S8_UInt = 92
    }
}

namespace UnityEngine
{
    public enum TextureFormat
    {
        Alpha8 = 1,
        ARGB4444 = 2,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5,
        RGB565 = 7,
        R16 = 9,
        DXT1 = 10,
        DXT5 = 12,
        RGBA4444 = 13,
        BGRA32 = 14,
        RHalf = 15,
        RGHalf = 16,
        RGBAHalf = 17,
        RFloat = 18,
        RGFloat = 19,
        RGBAFloat = 20,
        R8 = 63
    }

    public enum FilterMode
    {
        Point = 0,
        Bilinear = 1,
        Trilinear = 2
    }

    public enum RenderTextureFormat
    {
        ARGB32 = 0,
        Depth = 1,
        ARGBHalf = 2,
        Shadowmap = 3,
        RGB565 = 4,
        ARGB4444 = 5,
        ARGB1555 = 6,
        Default = 7,
        ARGBFloat = 11,
        DefaultHDR = 9,
        R8 = 16
    }

    public class Texture : Object
    {
        internal int m_Width;
        internal int m_Height;
        internal Color32[] m_Pixels = new Color32[0];

        public virtual int width
        {
            get => m_Width;
            set => Allocate(value, m_Height);
        }

        public virtual int height
        {
            get => m_Height;
            set => Allocate(m_Width, value);
        }

        internal void Allocate(int w, int h)
        {
            m_Width = Math.Max(0, w);
            m_Height = Math.Max(0, h);
            m_Pixels = new Color32[m_Width * m_Height];
        }

        internal void Fill(Color color)
        {
            Color32 c = color;
            Array.Fill(m_Pixels, c);
        }
    }

    public class Texture2D : Texture
    {
        public TextureFormat format { get; private set; }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
        {
        }

        /// <summary>
        /// mipChain and linear are ignored and only one pixel level is kept, so the mipmap
        /// arguments elsewhere do nothing.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            format = textureFormat;
            Allocate(width, height);
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear) : this(width, height, textureFormat, mipChain)
        {
        }

        private bool HasAlpha => format != TextureFormat.RGB24 && format != TextureFormat.RGB565 && format != TextureFormat.R8
            && format != TextureFormat.R16 && format != TextureFormat.RHalf && format != TextureFormat.RFloat && format != TextureFormat.DXT1;

        /// <summary>
        /// Only alpha follows the format, forced to 255 where the format has none, and colour keeps
        /// 8 bits per channel. Unity stores the real format, so RGB565 loses precision and R8 keeps
        /// only red.
        /// </summary>
        private Color32 Store(Color32 c)
        {
            if (!HasAlpha)
            {
                c.a = 255;
            }
            return c;
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < m_Width && y < m_Height)
            {
                m_Pixels[y * m_Width + x] = Store(color);
            }
        }

        public Color32[] GetPixels32()
        {
            return (Color32[])m_Pixels.Clone();
        }

        public void SetPixels(Color[] colors)
        {
            SetPixels(0, 0, m_Width, m_Height, colors);
        }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
            {
                for (int i = 0; i < blockWidth; i++)
                {
                    SetPixel(x + i, y + j, colors[j * blockWidth + i]);
                }
            }
        }

        public void SetPixels32(Color32[] colors)
        {
            for (int i = 0; i < m_Pixels.Length && i < colors.Length; i++)
            {
                m_Pixels[i] = Store(colors[i]);
            }
        }

        /// <summary>
        /// This is empty because reads use m_Pixels directly, so nothing needs uploading. In Unity,
        /// Apply is what copies CPU-side changes to the GPU.
        /// </summary>
        public void Apply(bool updateMipmaps = true, bool makeNoLongerReadable = false)
        {
        }

        // Copies from RenderTexture.active (the blank screen when none is active).
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps = true)
        {
            RenderTexture src = RenderTexture.active;
            int sx = Mathf.RoundToInt(source.x), sy = Mathf.RoundToInt(source.y);
            int w = Mathf.RoundToInt(source.width), h = Mathf.RoundToInt(source.height);
            for (int j = 0; j < h; j++)
            {
                for (int i = 0; i < w; i++)
                {
                    int x = sx + i, y = sy + j;
                    Color32 c = new Color32(0, 0, 0, 255);
                    if (src != null)
                    {
                        if (x < 0 || y < 0 || x >= src.m_Width || y >= src.m_Height)
                        {
                            continue;
                        }
                        c = src.m_Pixels[y * src.m_Width + x];
                    }
                    int dx = destX + i, dy = destY + j;
                    if (dx >= 0 && dy >= 0 && dx < m_Width && dy < m_Height)
                    {
                        m_Pixels[dy * m_Width + dx] = Store(c);
                    }
                }
            }
        }

        public bool LoadImage(byte[] data, bool markNonReadable = false)
        {
            StbImageSharp.ImageResult image;
            try
            {
                image = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
            }
            catch (Exception)
            {
                return false;
            }
            if (image == null)
            {
                return false;
            }
            // The format stays as it was, so on a format without alpha Store drops the image's
            // alpha. Unity changes the texture's format to match the loaded image.
            Allocate(image.Width, image.Height);
            for (int y = 0; y < m_Height; y++)
            {
                int row = (m_Height - 1 - y) * m_Width * 4;
                for (int x = 0; x < m_Width; x++)
                {
                    int k = row + x * 4;
                    m_Pixels[y * m_Width + x] = Store(new Color32(image.Data[k], image.Data[k + 1], image.Data[k + 2], image.Data[k + 3]));
                }
            }
            return true;
        }

        // Top-down interleaved bytes, as image files store rows.
        private byte[] TopDown(int comps)
        {
            var data = new byte[m_Width * m_Height * comps];
            for (int y = 0; y < m_Height; y++)
            {
                int row = (m_Height - 1 - y) * m_Width * comps;
                for (int x = 0; x < m_Width; x++)
                {
                    Color32 c = m_Pixels[y * m_Width + x];
                    int k = row + x * comps;
                    data[k] = c.r;
                    data[k + 1] = c.g;
                    data[k + 2] = c.b;
                    if (comps == 4)
                    {
                        data[k + 3] = c.a;
                    }
                }
            }
            return data;
        }

        public byte[] EncodeToPNG()
        {
            using var stream = new MemoryStream();
            new StbImageWriteSharp.ImageWriter().WritePng(TopDown(4), m_Width, m_Height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
            return stream.ToArray();
        }

        public byte[] EncodeToJPG(int quality = 75)
        {
            using var stream = new MemoryStream();
            new StbImageWriteSharp.ImageWriter().WriteJpg(TopDown(3), m_Width, m_Height, StbImageWriteSharp.ColorComponents.RedGreenBlue, stream, Math.Clamp(quality, 1, 100));
            return stream.ToArray();
        }
    }

    public struct RenderTextureDescriptor
    {
        public int width { get; set; }
        public int height { get; set; }
        public int depthBufferBits { get; set; }
        public RenderTextureFormat colorFormat { get; set; }
        public GraphicsFormat graphicsFormat { get; set; }
        public int msaaSamples { get; set; }
        public int volumeDepth { get; set; }
        public bool useMipMap { get; set; }
        public bool sRGB { get; set; }

        public RenderTextureDescriptor(int width, int height) : this(width, height, RenderTextureFormat.Default, 0)
        {
        }

        public RenderTextureDescriptor(int width, int height, RenderTextureFormat colorFormat, int depthBufferBits)
        {
            this.width = width;
            this.height = height;
            this.colorFormat = colorFormat;
            this.depthBufferBits = depthBufferBits;
            // This is a fixed format. Unity derives the graphics format from the colour format and
            // the project's colour space.
            graphicsFormat = GraphicsFormat.R8G8B8A8_UNorm;
            msaaSamples = 1;
            volumeDepth = 1;
            useMipMap = false;
            sRGB = false;
        }

        public RenderTextureDescriptor(int width, int height, GraphicsFormat colorFormat, int depthBufferBits)
            : this(width, height, RenderTextureFormat.Default, depthBufferBits)
        {
            graphicsFormat = colorFormat;
        }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }

        public int depth { get; set; }
        public RenderTextureFormat format { get; set; } = RenderTextureFormat.Default;
        public GraphicsFormat graphicsFormat { get; set; } = GraphicsFormat.R8G8B8A8_UNorm;
        public int antiAliasing { get; set; } = 1;
        public bool useMipMap { get; set; }

        private bool _created;

        public RenderTexture(int width, int height, int depth)
        {
            this.depth = depth;
            Allocate(width, height);
        }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth)
        {
            this.format = format;
        }

        public RenderTexture(int width, int height, int depth, GraphicsFormat format) : this(width, height, depth)
        {
            graphicsFormat = format;
        }

        public RenderTexture(RenderTextureDescriptor desc) : this(desc.width, desc.height, desc.depthBufferBits)
        {
            format = desc.colorFormat;
            graphicsFormat = desc.graphicsFormat;
            antiAliasing = Math.Max(1, desc.msaaSamples);
            useMipMap = desc.useMipMap;
        }

        public RenderTextureDescriptor descriptor =>
            new RenderTextureDescriptor(m_Width, m_Height, format, depth) { graphicsFormat = graphicsFormat, msaaSamples = antiAliasing, useMipMap = useMipMap };

        public bool Create()
        {
            // Pixels already exist from the constructor, so Create only sets a flag and always
            // returns true, and Release keeps the pixels. Unity frees the texture's memory on
            // Release.
            _created = true;
            return true;
        }

        public void Release()
        {
            _created = false;
        }

        public static RenderTexture GetTemporary(RenderTextureDescriptor desc)
        {
            // There is no pooling: each call makes a new texture and ReleaseTemporary only clears
            // its flag. Unity reuses released temporaries.
            return new RenderTexture(desc);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0, RenderTextureFormat format = RenderTextureFormat.Default)
        {
            return new RenderTexture(width, height, depthBuffer, format);
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            if (temp != null)
            {
                temp.Release();
            }
        }
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest)
        {
            Blit(source, dest, new Vector2(1f, 1f), new Vector2(0f, 0f));
        }

        // Destination uv maps to source uv * scale + offset (nearest texel).
        public static void Blit(Texture source, RenderTexture dest, Vector2 scale, Vector2 offset)
        {
            // A null dest does nothing here, while Unity blits to the screen. Unlike in Unity,
            // dest does not become RenderTexture.active afterwards.
            if (source == null || dest == null || source.m_Width == 0 || source.m_Height == 0)
            {
                return;
            }
            Color32[] src = (Color32[])source.m_Pixels.Clone();
            int sw = source.m_Width, sh = source.m_Height;
            for (int y = 0; y < dest.m_Height; y++)
            {
                float v = (y + 0.5f) / dest.m_Height * scale.y + offset.y;
                int sy = Math.Clamp((int)Math.Floor(v * sh), 0, sh - 1);
                for (int x = 0; x < dest.m_Width; x++)
                {
                    float u = (x + 0.5f) / dest.m_Width * scale.x + offset.x;
                    int sx = Math.Clamp((int)Math.Floor(u * sw), 0, sw - 1);
                    dest.m_Pixels[y * dest.m_Width + x] = src[sy * sw + sx];
                }
            }
        }

        public static void Blit(Texture source, RenderTexture dest, Material mat)
        {
            // The material is ignored and a plain copy is made, whereas Unity runs the material's
            // shader.
            Blit(source, dest);
        }
    }
}
