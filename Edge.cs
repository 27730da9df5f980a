using System;
using System.Drawing;

namespace EyeCUApp
{
    /// <summary>
    /// A segment between two screen points; slope and intercept are kept in step with the
    /// endpoints, and int.MinValue in both marks a vertical segment.
    /// </summary>
    class Edge
    {
        private Point a;
        private Point b;
        private double theSlope;
        private double yint;
        
        public Edge()
        {
            a = new Point(0, 0);
            b = new Point(0, 0);
            // Both points are the origin, so this always takes the vertical branch; yint stays 0
            // only if the other branch runs.
            if(b.X - a.X != 0)
            {
                double nume = (b.Y - a.Y);
                double denom = b.X - a.X;
                theSlope = nume / denom;
            }
            else
            {
                //just make it really obvious that that slope is to be avoided
                theSlope = int.MinValue;
                yint = int.MinValue;
            }
        }
        public Edge(Point from, Point to)
        {
            a = from;
            b = to;
            if (b.X - a.X != 0)
            {
                double nume = (b.Y - a.Y);
                double denom = b.X - a.X;
                theSlope = nume / denom;
                // Intercept from y = mx + b at point a, e.g. a=(2,3), b=(4,7): slope 2, yint -1.
                yint = a.Y - theSlope * a.X;
            }
            else
            {
                //just make it really obvious that that slope is to be avoided
                theSlope = int.MinValue;
                yint = int.MinValue;
            }
        }

        //lets me make sweet comparions
        public static bool operator == (Edge left, Edge right)
        {
            // Equality ignores direction: (p,q) equals (q,p). Both operands are dereferenced, so a
            // null on either side throws.
            if (left.getPointA() == right.getPointA())
            {
                return left.getPointB() == right.getPointB();
            }
            // Reached only when the A points differ, so this is the reversed pairing.
            if (left.getPointA() == right.getPointB())
            {
                return left.getPointB() == right.getPointA();
            }

            // Reached only when neither A point of left matches, so a match here still needs the
            // other ends to match.
            if (left.getPointB() == right.getPointA())
            {
                return left.getPointA() == right.getPointB();
            }
            if (left.getPointB() == right.getPointB())
            {
                return left.getPointA() == right.getPointA();
            }
            return false;
        }
        public static bool operator != (Edge left, Edge right)
        {
            // Mirrors == branch for branch, so the two operators always return opposite results.
            if (left.getPointA() == right.getPointA())
            {
                return left.getPointB() != right.getPointB();
            }
            if (left.getPointA() == right.getPointB())
            {
                return left.getPointB() != right.getPointA();
            }
            if (left.getPointB() == right.getPointA())
            {
                return left.getPointA() != right.getPointB();
            }
            if (left.getPointB() == right.getPointB())
            {
                return left.getPointA() != right.getPointA();
            }
            return true;
        }


        //param: x and y are where, vertically and horizontally, the mouse was clicked
        //returns: if the mouse clicked on this edge
        public bool isOnEdge(int x, int y)
        {
            //this extra if statement accounts for a vertical line, which has no usable slope
            if (theSlope == int.MinValue)
            {
                // A vertical segment uses a 5-pixel horizontal band instead, since there is no
                // slope to project with.
                if(Math.Abs(x - a.X) <= 5 )
                {
                    return isInRange(x, y);
                }
                return false;
            }
            //accounts for the boundry of the actual edge, but with a bias. The success-ish of this is dependant on screen resolution, 
            //especially for acute slopes. THis is the y = mx + b, checks the mouse y against the "acutally y" of the line with the 
            //current x value. I don't believe I can inline this, which is unfortunate
            if (Math.Abs(y - a.Y - (theSlope * (x - a.X))) <= 65)
            {
                return isInRange(x, y);
            }
            return false;
        }
        
        //this serves the purpose of making sure you're clicking on the visual point, as if
        //you draw a line top to bottom, and the algorithm computes bottom to top, this is necessary
        public bool isInRange(int x, int y)
        {
            // Bounds are checked per axis with the endpoints sorted, so a segment drawn in either
            // direction gives the same result; the test is inclusive at both ends.
            if (a.X == b.X)
            {
                if (a.Y > b.Y)
                    return b.Y <= y && a.Y >= y;
                return a.Y <= y && b.Y >= y;
            }
            // When a lies right of b, the x range runs from b.X to a.X.
            if(a.X > b.X)
            {
                if((b.X <= x && a.X >= x))
                {
                    if (a.Y > b.Y)
                        return b.Y <= y && a.Y >= y;
                    return a.Y <= y && b.Y >= y;
                }
                return false;
            }
            //this doesn't need if(a.x==b.x) bc the inner if should take care of it
            if (a.X <= x && b.X >= x)
            {
                if (a.Y > b.Y)
                    return b.Y <= y && a.Y >= y;
                return a.Y <= y && b.Y >= y;
            }
            return false;
        }

        //Moves one end point of the edge (1 or 2) and recomputes the slope and y intercept.
        public bool alterTheLine(Point p, int whichPoint)
        {
            // Only 1 or 2 are accepted; any other value leaves the edge unchanged and returns
            // false.
            if(whichPoint == 1)
            {
                a = p;
                // Recomputed after every move so the slope and intercept never lag behind the new
                // endpoint.
                if (b.X - a.X != 0)
                {
                    double nume = (b.Y - a.Y);
                    double denom = b.X - a.X;
                    theSlope = nume / denom;
                    yint = (a.Y - theSlope * a.X);
                }
                else
                {
                    theSlope = int.MinValue;
                    yint = int.MinValue;
                }
                return true;
            }
            if(whichPoint == 2)
            {
                b = p;
                if (b.X - a.X != 0)
                {
                    double nume = (b.Y - a.Y);
                    double denom = b.X - a.X;
                    theSlope = nume / denom;
                    yint = a.Y - theSlope * a.X;
                }
                else
                {
                    theSlope = int.MinValue;
                    yint = int.MinValue;
                }
                return true;
            }
            return false;
        }

        //Accessor Methods
        public Point getPointA()
        {
            return a;
        }
        public double getSlope()
        {
            return theSlope;
        }
        public Point getPointB() 
        {
            return b;
        }
        public double getYInt()
        {
            return yint;
        }
    }
}
