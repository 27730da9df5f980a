namespace EyeCUApp;

using System;
using System.Linq;
using System.Drawing;

/// <summary>
/// An edge is the straight line through two points, kept as slope and y-intercept.
/// </summary>
internal class Edge
{
    /*
    Private Data Fields
     */
    //          Edge Point A, Edge Point b ... slope, y-intercept
    private Point pointA, pointB;
    private double slope;
    private double Yint;

    public static bool operator ==(Edge left, Edge right)
    {
        // Edges compare by slope only, so parallel edges count as equal.
        return left.slope == right.slope;
    }
    public static bool operator !=(Edge left, Edge right)
    {
        return left.slope != right.slope;
    }

    /*
    Public Methods
     */
    public bool isOnEdge(int x, int y)
    {
        Console.WriteLine($"Y Value: {y}    X Value: {x}   Slope: {slope}   yInt: {y - Yint}");
        // A point is on the edge when its vertical distance to the line is at most 5.
        return Math.Abs(y - ((slope * x) + Yint)) <= 5;
    }

    public bool isInRange(int x, int y)
    {
        // Bounds are strict, so points on the box border are out of range.
        return y < Math.Max(pointA.Y, pointB.Y) && y > Math.Min(pointA.Y, pointB.Y) && x > Math.Min(pointA.X, pointB.X) && x < Math.Max(pointA.X, pointB.X);
    }

    public bool alterTheLine(Point p, int whichPoint)
    {
        if (whichPoint == 1)
        {
            pointA = p;
            // When both X values are equal the slope is infinite or NaN, and isOnEdge then fails.
            slope = (double)(pointB.Y - pointA.Y) / (double)(pointB.X - pointA.X);
            Yint = pointA.Y - (slope * pointA.X);
            return true;
        }

        if (whichPoint == 2)
        {
            pointB = p;
            slope = (double)(pointB.Y - pointA.Y) / (double)(pointB.X - pointA.X);
            Yint = pointA.Y - (slope * pointA.X);
            return true;
        }
        // Only 1 and 2 are valid; anything else leaves the line unchanged.
        Console.WriteLine("Unable to alter line");
        return false;
    }

    public Point getPointA() { return pointA; }
    public double getSlope() { return slope; }
    public Point getPointB() { return pointB; }
    public double getYInt() { return Yint; }
};
