/*
 * Holds one camera's placement and view settings: location, home edge, field of view in degrees,
 * colour, active flag, two side points and a polygon region. Both constructors start the side
 * points at Point.Empty and the region as an empty list, so setSideLocs and setRegion fill them in
 * afterwards. Getters hand back the fields directly, and equality looks at only three of them.
 */
namespace EyeCUApp
{
    internal class Camera
    {
        //setting poly is the list of points that make up the polygon - needs userinput
        private Point cameraLoc;
        private Edge homeEdge;
        private int FOVdegrees;
        private Color camColor;
        private Boolean isActive;
        private Point side1Loc;
        private Point side2Loc;
        private List<Point> polyRegion;


        //default constructor
        public Camera() {
            cameraLoc = Point.Empty;
            homeEdge = new Edge();
            // With no arguments a camera starts with a 90 degree field of view, inactive and
            // black.
            FOVdegrees = 90;
            camColor = Color.Black;
            isActive = false;
            side1Loc = Point.Empty;
            side2Loc = Point.Empty;
            polyRegion = new List<Point>();

        }

        //full constructor
        public Camera(Point p, Edge h, int f, Color c, Boolean t) {
            cameraLoc = p;
            homeEdge = h;
            FOVdegrees = f;
            camColor = c;
            isActive = t;
            side1Loc = Point.Empty;
            side2Loc = Point.Empty;
            polyRegion = new List<Point>();
        }

        public void setSideLocs(Point s1, Point s2) {
            side1Loc = s1;
            side2Loc = s2;
        }

        /// <summary>
        /// Replaces the existing region, so calling twice keeps only the latest points.
        /// </summary>
        public void setRegion(List<Point> P) {
            polyRegion.Clear();
            foreach (Point p in P) {
                polyRegion.Add(p);
            }
        }

        //method to toggle whether or not the cam is active
        public void toggleCam() {
            if(isActive == true) {
                isActive = false;
            }
            else {
                isActive = true;
            }
        }
        //this one alters fov input
        public void alterFOV(int f) {
            // Any value under 180 is stored, including 0 and negatives; 180 or more keeps the old
            // FOV and only shows a message box.
            if (f < 180) {
                FOVdegrees = f;
            }
            else {
                MessageBox.Show("Invalid FOV! Please select a number between 0 and 180!");
            }
        }
        //where all get methods will go
        public Point getCameraLoc() {
            return cameraLoc;
        }
        public Edge getHomeEdge() {
            return homeEdge;
        }
        public int getFOV() { 
            return FOVdegrees; 
        }
        public Color getColor() {
            return camColor; 
        }
        public Boolean getActiveState() {
            return isActive; 
        }
        public Point getSide1() {
            return side1Loc;
        }
        public Point getSide2() {
            return side2Loc;
        }

        /// <summary>
        /// Returns the live list, so a caller's edits change this camera's region.
        /// </summary>
        public List<Point> getRegion() {
            return polyRegion;
        }

        /// <summary>
        /// Both operands must be non-null, as members are read from each; home edge, active state,
        /// side points and region are ignored.
        /// </summary>
        public static Boolean operator ==(Camera left, Camera right) {
            if (left.getCameraLoc() == right.getCameraLoc() && left.getFOV() == right.getFOV() && left.getColor() == right.getColor()) return true;
            return false;

        }

        /// <summary>
        /// Gives exactly the negation of ==.
        /// </summary>
        public static Boolean operator !=(Camera left, Camera right) {
            if (left.getCameraLoc() == right.getCameraLoc() && left.getFOV() == right.getFOV() && left.getColor() == right.getColor()) return false;
            return true;

        }


    }
}
