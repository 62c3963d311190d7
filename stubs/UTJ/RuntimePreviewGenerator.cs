// Replacement for the RuntimePreviewGenerator asset (model/material thumbnails): keeps its settings and returns blank textures of the asked size.
using UnityEngine;

public static class RuntimePreviewGenerator
{
    public static bool OrthographicMode { get; set; }
    public static float Padding { get; set; }
    public static Color BackgroundColor { get; set; } = new Color(0.3f, 0.3f, 0.3f, 1f);
    public static float RenderSupersampling { get; set; } = 1f;

    private static Texture2D Blank(int width, int height)
    {
        var texture = new Texture2D(width, height);
        texture.SetPixels32(Fill(width * height, BackgroundColor));
        texture.Apply();
        return texture;
    }

    private static Color32[] Fill(int count, Color32 color)
    {
        var pixels = new Color32[count];
        System.Array.Fill(pixels, color);
        return pixels;
    }

    public static Texture2D GenerateModelPreview(Transform model, int width = 64, int height = 64, bool shouldCloneModel = false, bool shouldIgnoreParticleSystems = true)
    {
        return Blank(width, height);
    }

    public static Texture2D GenerateMaterialPreview(Material material, PrimitiveType previewPrimitive, int width = 64, int height = 64)
    {
        return Blank(width, height);
    }
}

// src imports this namespace (`using UTJ.RuntimePreviewGenerator;`) while also naming the class above without it.
namespace UTJ.RuntimePreviewGenerator
{
    public static class PreviewGeneratorNamespace
    {
    }
}
