/*
 * Builds a flat fan-shaped mesh with one spoke per score and assigns it to this object's
 * MeshFilter, adding the component if it is missing. Init and the list overload both end in the
 * parameterless Render, which rebuilds the whole mesh from the current scores field each time.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// レーダーチャート
/// </summary>
public class RadarChart : Beltelio.Scene.BaseScript
{

    public List<float> scores = new List<float> { 1, 1, 1, 1, 1 };

    public override void Init()
    {
        base.Init();
        Render();
    }

    public void Render(List<float> scores)
    {
        this.scores = scores;
        Render();
    }

    /// <summary>
    /// チャートを描画する
    /// </summary>
    public void Render()
    {
        Mesh m = new Mesh();
        // Vertex 0 is the centre and vertices 1..n are the spoke tips, so n scores give n
        // triangles.
        Vector3[] vertices = new Vector3[scores.Count + 1];
        Vector2[] uv = new Vector2[vertices.Length];
        int[] triangles = new int[scores.Count * 3];

        // 中心
        vertices[0] = new Vector3(0f, 0f, 0f);
        uv[0] = new Vector2(0.5f, 0.5f);
        // 角
        float baseAngle = 360f / scores.Count;
        for (int i = 0; i < scores.Count; ++i)
        {
            // 左回り
            triangles[i * 3] = 0;
            triangles[i * 3 + 1] = i + 1;
            // The modulo wraps the last triangle back to the first tip; with 5 scores the last
            // triangle is (0, 5, 1).
            triangles[i * 3 + 2] = (i + 1) % scores.Count + 1;

            // The +90 puts spoke 0 straight up. Negating the cosine sends the next spoke toward
            // +x; with 5 scores spoke 1 at 162° lands at about (0.95, 0.31) before scaling.
            float angle = Mathf.Deg2Rad * (baseAngle * i + 90);
            // A score of 1 gives a tip at radius 0.5.
            var v = new Vector3(-Mathf.Cos(angle), Mathf.Sin(angle), 0) * scores[i] * 0.5f;
            vertices[i + 1] = v;
            // UVs map the [-1, 1] square onto [0, 1], so the top tip at (0, 0.5) samples (0.5,
            // 0.75).
            uv[i + 1] = new Vector2((v.x + 1) * 0.5f, (v.y + 1) * 0.5f);
        }

        m.vertices = vertices;
        m.triangles = triangles;
        m.uv = uv;
        m.RecalculateNormals();
        // The bounds are a fixed 2×2 box around the centre, whatever the scores are.
        m.bounds = new Bounds(vertices[0], new Vector3(2f, 2f, 0));
        m.Optimize();

        MeshFilter mf = gameObject.GetComponent<MeshFilter>();
        if (mf == null)
        {
            mf = gameObject.AddComponent<MeshFilter>();
        }

        mf.mesh = m;
    }
}
