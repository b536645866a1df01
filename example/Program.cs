/*
 * Runs each random helper once and prints the draw. It then passes a mixed Vector3 and Vector2
 * pair through the 2D and 3D add and subtract helpers. Last, it builds one cubic curve, samples it
 * directly, and draws it into a LineRenderer that PrintLine reads back point by point.
 */
using System;
using UnityEngine;
using com.draritec.lib;
using com.draritec.lib.curves;

public class Program
{
    public static void Main()
    {
        Console.WriteLine("RandomInt(1, 6): " + Maths.RandomInt(1, 6));
        Console.WriteLine("RandomFloat(0, 10): " + Maths.RandomFloat(0f, 10f));
        Console.WriteLine("RandomFloat2(-1, 1): " + Maths.RandomFloat2(-1f, 1f));
        Console.WriteLine("RandomFloat3(-1, 1): " + Maths.RandomFloat3(-1f, 1f));
        Console.WriteLine("RandomSign(): " + Maths.RandomSign());

        // a is a Vector3 and b a Vector2, so each helper below gets one of each; with these values
        // the tests expect Add2 to give (4, 6, 0) and Add3 (4, 6, 5).
        Vector3 a = new Vector3(1f, 2f, 5f);
        Vector2 b = new Vector2(3f, 4f);
        Console.WriteLine("Add2(a, b): " + Maths.Add2(a, b));
        Console.WriteLine("Subtract2(a, b): " + Maths.Subtract2(a, b));
        Console.WriteLine("Add3(a, b): " + Maths.Add3(a, b));
        Console.WriteLine("Subtract3(a, b): " + Maths.Subtract3(a, b));

        CubicBezier curve = new CubicBezier(new Vector3(0f, 0f, 0f), new Vector3(4f, 0f, 0f),
            new Vector3(0f, 2f, 0f), new Vector3(4f, 2f, 0f));
        Console.WriteLine("Interpolate(0.5): " + curve.Interpolate(0.5f));
        Console.WriteLine("Velocity(0): " + curve.Velocity(0f));
        Console.WriteLine("LinePoints(3): " + string.Join(" ", curve.LinePoints(3)));

        LineRenderer line = new LineRenderer();
        curve.ApplyToLineRenderer(line, 3);
        PrintLine("ApplyToLineRenderer(line, 3)", line);
        // The same line is filled again; by the tests, its count goes back to 3 and its points
        // come from t = 0.25, 0.5 and 0.75 instead of 0, 0.5 and 1.
        curve.ApplyToLineRenderer(line, 3, 0.25f, 0.75f);
        PrintLine("ApplyToLineRenderer(line, 3, 0.25, 0.75)", line);
    }

    private static void PrintLine(string label, LineRenderer line)
    {
        Console.Write(label + ":");
        for (int i = 0; i < line.positionCount; i++)
        {
            Console.Write(" " + line.GetPosition(i));
        }
        Console.WriteLine();
    }
}
