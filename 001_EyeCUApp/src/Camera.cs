using System.Collections.Generic;
using System.Drawing;

namespace EyeCUApp
{
    /// <summary>
    /// A camera is identified by its location alone; it stores its edge, field of view, region
    /// corners and detection colour.
    /// </summary>
    internal class Camera
    {
        /*
        Fields
         */
        private Point cameraLoc; //-----------------------------X and Y location for the camera
        private Edge homeEdge; //-------------------------------not used for anything other than storing data
        private int fieldOfView; //-----------------------------field of view in degrees
        private Point side1; //---------------------------------Point for side 1 of the region
        private Point side2; //---------------------------------Point for side 2 of the region
        private List<Point> region; //--------------------------List of Points making up the region and line positions
        private Color color; //---------------------------------Color the camera will detect
        private bool active; //---------------------------------whether the camera is active

        /*
        Operators
         */
        public static bool operator ==(Camera left, Camera right)
        {
            // Only the location is compared, so two cameras at the same point are equal whatever
            // their other settings; a null operand throws.
            return left.cameraLoc == right.cameraLoc;
        }
        public static bool operator !=(Camera left, Camera right)
        {
            return left.cameraLoc != right.cameraLoc;
        }

        /*
        Mutators
         */

        public void setSideLocs(Point s1, Point s2)
        {
            side1 = s1;
            side2 = s2;
        }

        /// <summary>
        /// The list is stored by reference, so later changes by the caller show up here.
        /// </summary>
        public void setRegion(List<Point> P)
        {
            region = P;
        }

        /// <summary>
        /// Flips the state, so two calls restore the original value.
        /// </summary>
        public void toggleCam() { active = !active; }

        public void alterFOV(int f) { fieldOfView = f; }

        /*
        Accessors
         */
        public Point getCameraLoc() { return cameraLoc; }
        public Edge getHomeEdge() { return homeEdge; }
        public int getFOV() { return fieldOfView; }
        public Color getColor() { return color; }
        public bool getActiveState() { return active; }
        public Point getSide1() { return side1; }
        public Point getSide2() { return side2; }
        /// <summary>
        /// Returns the stored list itself, not a copy.
        /// </summary>
        public List<Point> getRegion() { return region; }
    }

}
