using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace EyeCUApp
{
	public partial class EyeCUMainForm : Form
	{
		private List<Point> pointList;
		/// <summary>
		/// Only selected[0] is read. selectedCount is 0 or 1, and a second hit on a vertex resets
		/// it to 0.
		/// </summary>
		private Point[] selected;
		private List<Edge> edges;
		private List<Camera> camList;
		private int selectedCount;
		private int xOffset, yOffset;
		/// <summary>
		/// Index into pointList of the vertex being dragged. It holds int.MinValue until the first
		/// MouseDown on a vertex.
		/// </summary>
		private int currentMovingPoint = int.MinValue;
		/// <summary>
		/// Vertices are drawn as 10 px circles centred on the point, and hit tests use the square
		/// within 5 px of it. camOffset and camDiam do the same for camera dots.
		/// </summary>
		private const int vertOffset = 5;
		private const int vertDiam = 10;
		private const int camOffset = 5;
		private const int camDiam = 10;
		private const int penWidth = 10;
		/// <summary>
		/// Each flag from readIn to fovToggle asks run() for one repaint and is cleared by the
		/// paint handler once drawn.
		/// </summary>
		bool isRunning = true;
		bool dragging = false;
		bool newPoint = false;
		bool dupPoint = false;
		bool newEdge = false;
		bool newCam = false;
		bool pointsChanged = false;
		bool pointsSelected = false;
		bool inFloorDrawing;
		bool inCamPlacement;
		bool clearFlag = false;
		bool delRefresh = false;
		bool camToggled = false;
		bool fovToggle = false;
		bool readIn = false;
		bool deleteCams = false;
		bool deleteVerts = false;
		bool deleteWalls = false;
		bool toggleCamsMode = false;
		/// <summary>
		/// Marks unsaved changes. New, Load and closing offer to save while it is set.
		/// </summary>
		bool dirtyFlag = false;
		bool lineViewMode = true;
		double buildingArea = 0;
		Bitmap ECUbtm;
		Graphics g, ECUbtg;
		Thread th;
		Brush lineBrush, selectBrush, camBrush;
		Color lineClr, selectClr, camColor;
		Pen wallPen;
		public EyeCUMainForm()
		{
			InitializeComponent();
			selectedCount = 0;
			pointList = new List<Point>();
			edges = new List<Edge>();
			camList = new List<Camera>();
			selected = new Point[2];
			inFloorDrawing = false;
			inCamPlacement = false;
			isRunning = true;
			// th.Start() comes last because run() can call Refresh straight away, and the paint
			// handler needs the buffer, graphics and brushes set up here.
			th = new Thread(run);
			g = CreateGraphics();
			// The back buffer is sized once, from the form's size at construction. The scans and
			// range checks in this file use Width and Height.
			ECUbtm = new Bitmap(Width, Height);
			ECUbtg = Graphics.FromImage(ECUbtm);
			ECUbtg.Clear(BackColor);
			lineClr = Color.Black;
			selectClr = Color.Blue;
			camColor = Color.Gray;
			lineBrush = new SolidBrush(lineClr);
			selectBrush = new SolidBrush(selectClr);
			camBrush = new SolidBrush(camColor);
			wallPen = new Pen(lineBrush, penWidth);
			th.Start();
		}
		/// <summary>
		/// Polls the redraw flags in a busy loop on a separate thread until Exit clears isRunning.
		/// dirtyFlag and the mode flags are not part of the test, so on their own they never cause
		/// a redraw.
		/// </summary>
		private void run()
		{
			while (isRunning)
			{
				//Because this is a Windows Form Application, we are coding event-driven. 
				//This means that, by default, when we are idle, we do not need to draw on the screen.
				//We know we need redraw the building only if any of the event-checkers are true.
				//Only refresh for this program if one of the event flags is true.
				//A redraw asked for while the form closes finds no window left, and run() then ends.
				if (readIn || newPoint || pointsSelected || dupPoint || newEdge || pointsChanged || newCam || clearFlag || delRefresh || camToggled || fovToggle)
					try { Invoke(new MethodInvoker(Refresh)); }
					catch (InvalidOperationException) when (!isRunning) { }
			}
		}
		/// <summary>
		/// Draws into the ECUbtm back buffer, then copies it to the form through g. Only the first
		/// set flag in the chain below is served and cleared per paint. Any other set flag keeps
		/// run() refreshing until it is served too.
		/// </summary>
		private void myPaintHandler(object sender, PaintEventArgs e)
		{
			// Full rebuild after a load. Walls go in before calcBuildingArea because the area scan
			// reads them from the bitmap, and before any camera view so the scan sees only walls.
			if (readIn)
			{
				ECUbtg.Clear(BackColor);
				foreach (Point p in pointList)
				{
					ECUbtg.FillEllipse(lineBrush, p.X - vertOffset, p.Y - vertOffset, vertDiam, vertDiam);
				}
				foreach (Edge edge in edges)
				{
					ECUbtg.DrawLine(wallPen, edge.getPointA(), edge.getPointB());
				}
				calcBuildingArea();
				foreach (Camera cam in camList)
				{
					// Side rays and regions are not in the file, so each loaded camera is worked
					// out again here against the loaded walls.
					ExpandTheLine(cam);
					if (cam.getActiveState())
					{
						if (lineViewMode)
						{
							ECUbtg.DrawLine(new Pen(cam.getColor(), penWidth), cam.getCameraLoc(), cam.getSide1());
							ECUbtg.DrawLine(new Pen(cam.getColor(), penWidth), cam.getCameraLoc(), cam.getSide2());
						}
						else
							ECUbtg.FillPolygon(new SolidBrush(cam.getColor()), cam.getRegion().ToArray());
					}
					else
						ECUbtg.FillEllipse(new SolidBrush(cam.getColor()), cam.getCameraLoc().X - vertOffset, cam.getCameraLoc().Y - vertOffset, vertDiam, vertDiam);
				}
				// Walls and then camera dots are drawn again over the views so they stay on top.
				// The same order is used in the other full redraws below.
				foreach (Edge edge in edges)
					ECUbtg.DrawLine(wallPen, edge.getPointA(), edge.getPointB());
				foreach (Camera cam in camList)
				{
					// An active camera shows a gray dot; an inactive one shows a dot in its own
					// colour.
					if (cam.getActiveState())
						ECUbtg.FillEllipse(camBrush, cam.getCameraLoc().X - camOffset, cam.getCameraLoc().Y - camOffset,
							camDiam, camDiam);
					else
						ECUbtg.FillEllipse(new SolidBrush(cam.getColor()), cam.getCameraLoc().X - camOffset,
							cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
				}
				readIn = false;
			}
			else
			{
				if (this.newPoint)
				{
					// Only the newest point is drawn; earlier ones are already in the buffer.
					ECUbtg.FillEllipse(lineBrush, this.pointList[pointList.Count - 1].X - vertOffset, this.pointList[pointList.Count - 1].Y - vertOffset,
						vertDiam, vertDiam);
					this.newPoint = false;
				}
				else
				{
					if (this.pointsSelected)
					{
						// A selected vertex is marked by drawing it blue. dupPoint later paints it
						// black again.
						ECUbtg.FillEllipse(selectBrush, this.selected[0].X - vertOffset, this.selected[0].Y - vertOffset,
							vertDiam, vertDiam);
						this.pointsSelected = false;
					}
					else
					{
						if (this.dupPoint)
						{
							ECUbtg.FillEllipse(lineBrush, this.selected[0].X - vertOffset, this.selected[0].Y - vertOffset,
								vertDiam, vertDiam);
							this.dupPoint = false;
						}
						else
						{
							// A new wall can block existing views, so every camera's sides are
							// worked out again. The area is recalculated after the wall is already
							// in the buffer.
							if (this.newEdge)
							{
								this.ECUbtg.DrawLine(this.wallPen, edges[edges.Count - 1].getPointA(),
									edges[edges.Count - 1].getPointB());
								this.ECUbtg.FillEllipse(this.lineBrush, this.selected[0].X - vertOffset, this.selected[0].Y - vertOffset,
									vertDiam, vertDiam);
								foreach (Camera cam in camList)
									ExpandTheLine(cam);
								calcBuildingArea();
								this.newEdge = false;
							}
							else
							{
								if (this.pointsChanged)
								{
									// Dragging removes all cameras, so only points and walls are
									// redrawn.
									this.ECUbtg.Clear(this.BackColor);
									foreach (Point p in this.pointList)
									{
										this.ECUbtg.FillEllipse(this.lineBrush, p.X - vertOffset, p.Y - vertOffset,
											vertDiam, vertDiam);
									}
									foreach (Edge edge in this.edges)
										ECUbtg.DrawLine(this.wallPen, edge.getPointA(), edge.getPointB());
									calcBuildingArea();
									this.pointsChanged = false;
								}
								else
								{
									if (this.newCam)
									{
										ECUbtg.FillEllipse(camBrush, this.camList[this.camList.Count - 1].getCameraLoc().X - camOffset,
											this.camList[this.camList.Count - 1].getCameraLoc().Y - camOffset, camDiam, camDiam);
										if (lineViewMode)
										{
											ECUbtg.DrawLine(new Pen(camList[camList.Count - 1].getColor(), penWidth), camList[camList.Count - 1].getCameraLoc(),
											camList[camList.Count - 1].getSide1());
											ECUbtg.DrawLine(new Pen(camList[camList.Count - 1].getColor(), penWidth), camList[camList.Count - 1].getCameraLoc(),
												camList[camList.Count - 1].getSide2());
										}
										else
											ECUbtg.FillPolygon(new SolidBrush(camList[camList.Count - 1].getColor()), camList[camList.Count - 1].getRegion().ToArray());
										foreach (Edge edge in edges)
											ECUbtg.DrawLine(wallPen, edge.getPointA(), edge.getPointB());
										foreach (Camera cam in camList)
										{
											if (cam.getActiveState())
												ECUbtg.FillEllipse(camBrush, cam.getCameraLoc().X - camOffset, cam.getCameraLoc().Y - camOffset,
												camDiam, camDiam);
											else
												ECUbtg.FillEllipse(new SolidBrush(cam.getColor()), cam.getCameraLoc().X - camOffset,
													cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
										}
										newCam = false;
									}
									else
									{
										if (this.clearFlag)
										{
											this.ECUbtg.Clear(this.BackColor);
											this.clearFlag = false;
										}
										else
										{
											if (this.delRefresh)
											{
												this.ECUbtg.Clear(this.BackColor);
												foreach (Point pt in this.pointList)
												{
													this.ECUbtg.FillEllipse(this.lineBrush, pt.X - vertOffset, pt.Y - vertOffset,
														vertDiam, vertDiam);
												}
												foreach (Edge ed in this.edges)
												{
													this.ECUbtg.DrawLine(this.wallPen, ed.getPointA(), ed.getPointB());
												}
												calcBuildingArea();
												foreach (Camera c in this.camList)
												{
													// Camera sides are not worked out again here. Every
													// active camera is switched off, so after any
													// deletion only dots are drawn.
													if (c.getActiveState())
													{
														c.toggleCam();
													}
													this.ECUbtg.FillEllipse(new SolidBrush(c.getColor()), c.getCameraLoc().X - camOffset, c.getCameraLoc().Y - camOffset, camDiam, camDiam);
												}
												this.delRefresh = false;
											}
											else
											{
												if (this.camToggled)
												{
													// A full redraw, so a camera switched off loses its
													// view from the buffer.
													this.ECUbtg.Clear(this.BackColor);
													foreach (Point p in this.pointList)
													{
														this.ECUbtg.FillEllipse(this.lineBrush, p.X - vertOffset, p.Y - vertOffset, vertDiam,
															vertDiam);
													}
													foreach (Camera cam in this.camList)
													{
														if (cam.getActiveState())
														{
															this.ECUbtg.FillEllipse(this.camBrush, cam.getCameraLoc().X - camOffset,
																cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
															if (lineViewMode)
															{
																this.ECUbtg.DrawLine(new Pen(cam.getColor(), penWidth), cam.getCameraLoc(), cam.getSide1());
																this.ECUbtg.DrawLine(new Pen(cam.getColor(), penWidth), cam.getCameraLoc(), cam.getSide2());
															}
															else
																this.ECUbtg.FillPolygon(new SolidBrush(cam.getColor()), cam.getRegion().ToArray());
														}
														else
														{
															ECUbtg.FillEllipse(new SolidBrush(cam.getColor()), cam.getCameraLoc().X - camOffset,
																cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
														}
													}
													foreach (Edge edge in this.edges)
														this.ECUbtg.DrawLine(this.wallPen, edge.getPointA(), edge.getPointB());
													foreach (Camera cam in this.camList)
													{
														if (cam.getActiveState())
															this.ECUbtg.FillEllipse(this.camBrush, cam.getCameraLoc().X - camOffset, cam.getCameraLoc().Y - camOffset,
															camDiam, camDiam);
														else
															this.ECUbtg.FillEllipse(new SolidBrush(cam.getColor()), cam.getCameraLoc().X - camOffset,
																cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
													}
													camToggled = false;
												}
												else
												{
													if (this.fovToggle)
													{
														// Line view starts from a cleared buffer. Polygon
														// view paints the fills over what the buffer already
														// holds.
														if (lineViewMode)
														{
															this.ECUbtg.Clear(this.BackColor);
															foreach (Point p in this.pointList)
															{
																this.ECUbtg.FillEllipse(this.lineBrush, p.X - vertOffset, p.Y - vertOffset, vertDiam,
																	vertDiam);
															}
															foreach (Camera cam in this.camList)
															{
																if (cam.getActiveState())
																{
																	this.ECUbtg.FillEllipse(this.camBrush, cam.getCameraLoc().X - camOffset,
																		cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
																	ECUbtg.DrawLine(new Pen(cam.getColor(), penWidth), cam.getCameraLoc(), cam.getSide1());
																	ECUbtg.DrawLine(new Pen(cam.getColor(), penWidth), cam.getCameraLoc(), cam.getSide2());
																}
																else
																{
																	ECUbtg.FillEllipse(new SolidBrush(cam.getColor()), cam.getCameraLoc().X - camOffset,
																		cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
																}
															}
															foreach (Edge edge in this.edges)
																this.ECUbtg.DrawLine(this.wallPen, edge.getPointA(), edge.getPointB());
															foreach (Camera cam in this.camList)
															{
																if (cam.getActiveState())
																	this.ECUbtg.FillEllipse(this.camBrush, cam.getCameraLoc().X - camOffset, cam.getCameraLoc().Y - camOffset,
																	camDiam, camDiam);
																else
																	this.ECUbtg.FillEllipse(new SolidBrush(cam.getColor()), cam.getCameraLoc().X - camOffset,
																		cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
															}
														}
														else
														{
															foreach (Camera cam in camList)
															{
																if (cam.getActiveState())
																{
																	ECUbtg.FillEllipse(camBrush, cam.getCameraLoc().X - camOffset,
																		cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
																	ECUbtg.FillPolygon(new SolidBrush(cam.getColor()), cam.getRegion().ToArray());
																}
																else
																{
																	ECUbtg.FillEllipse(new SolidBrush(cam.getColor()), cam.getCameraLoc().X - camOffset,
																		cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
																}
															}
															foreach (Edge edge in edges)
																ECUbtg.DrawLine(wallPen, edge.getPointA(), edge.getPointB());
															foreach (Camera cam in camList)
															{
																if (cam.getActiveState())
																	ECUbtg.FillEllipse(camBrush, cam.getCameraLoc().X - camOffset,
																		cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
																else
																	ECUbtg.FillEllipse(new SolidBrush(cam.getColor()), cam.getCameraLoc().X - camOffset,
																		cam.getCameraLoc().Y - camOffset, camDiam, camDiam);
															}
														}
														fovToggle = false;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// This copy runs on every paint, also when no flag was set.
			this.g.DrawImage(this.ECUbtm, Point.Empty);
		}
		private void ExitButtonClick(object sender, EventArgs e)
		{
			Application.Exit();
		}
		private void ShowAreaDialog(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Each mode handler turns every other mode flag and label off, so at most one mode is
		/// active. With no flag set, the form is in the default dragging mode.
		/// </summary>
		private void DrawingMode(object sender, EventArgs e)
		{
			if (!this.inFloorDrawing)
			{
				deleteVerts = false;
				deleteWalls = false;
				deleteCams = false;
				this.inFloorDrawing = true;
				this.inCamPlacement = false;
				this.toggleCamsMode = false;
				this.camDelLabel.Visible = false;
				this.vertDelLabel.Visible = false;
				this.wallDelLabel.Visible = false;
				this.defLabel.Visible = false;
				this.fdLabel.Visible = true;
				this.cdLabel.Visible = false;
				this.camToggleBtn.Checked = false;
				this.camToggleLabel.Visible = false;
			}
			Cursor = Cursors.Cross;
		}
		/// <summary>
		/// Bound to both Exit Drawing Mode and Exit Camera Placement. Leaving camera placement
		/// while cameras exist asks first, and Cancel stays in placement.
		/// </summary>
		private void ExitDraw(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
			if (this.inFloorDrawing)
			{
				this.inFloorDrawing = false;
				this.fdLabel.Visible = false;
			}
			if (this.inCamPlacement)
			{
				if (camList.Count > 0)
				{
					DialogResult result = MessageBox.Show("WARNING: ATTEMPTING TO MOVE ANY WALLS WILL NOW AUTOMATICALLY DELETE ALL CAMERAS. " +
					"YOU MAY STILL MOVE WALLS, BUT THIS WILL RESULT IN AUTO-DELETION OF ALL CAMERAS.", "CAUTION", MessageBoxButtons.OKCancel);
					if (result == DialogResult.OK)
					{
						this.inCamPlacement = false;
						this.cdLabel.Visible = false;
					}
				}
				else
				{
					this.inCamPlacement = false;
					this.cdLabel.Visible = false;
				}
			}
			defLabel.Visible = true;
		}
		/// <summary>
		/// Runs the left-click action for whichever mode flag is set. The mode handlers keep at
		/// most one of them set.
		/// </summary>
		private void ClickHandler(object sender, MouseEventArgs e)
		{
			int index = -1;
			if (this.inFloorDrawing)
			{
				Point p = new Point(e.X, e.Y);
				if (this.pointList.Count == 0)
				{
					this.pointList.Add(p);
					this.newPoint = true;
					dirtyFlag = true;
				}
				else
				{
					foreach (Point vertex in this.pointList)
					{
						if (p.X >= vertex.X - vertOffset && p.X <= vertex.X + vertOffset && p.Y >= vertex.Y - vertOffset && p.Y <= vertex.Y + vertOffset)
						{
							// The first hit only selects; the next hit makes the wall.
							if (this.selectedCount == 0)
							{
								this.selected[this.selectedCount] = vertex;
								this.selectedCount++;
								this.pointsSelected = true;
								return;
							}
							if (this.selectedCount == 1)
							{
								// A second hit within 5 px of the selected vertex cancels the
								// selection rather than making a zero-length wall.
								if (p.X >= selected[0].X - vertOffset && p.X <= selected[0].X + vertOffset
								&& p.Y >= selected[0].Y - vertOffset && p.Y <= selected[0].Y + vertOffset)
								{
									MessageBox.Show("Same point selected! Edge not drawn.");
									this.dupPoint = true;
									this.selectedCount = 0;
									return;
								}
								else
								{
									bool edgeExists = false;
									Edge edge = new Edge(this.selected[0], vertex);
									foreach (Edge edgePrime in edges)
									{
										if (edgePrime == edge)
											edgeExists = true;
									}
									if (!edgeExists)
									{
										this.edges.Add(edge);
										this.newEdge = true;
										dirtyFlag = true;
									}
									else
									{
										MessageBox.Show("Edge not drawn. Edge already exists in the list.", "Already Exists Error");
										this.dupPoint = true;
									}
									this.selectedCount = 0;
									return;
								}
							}
						}
					}
					// A click away from every vertex adds a new one, even while a vertex is
					// selected; the selection stays.
					this.newPoint = true;
					this.pointList.Add(p);
					dirtyFlag = true;
				}
			}
			else
			{
				if (this.inCamPlacement)
				{
					foreach (Edge edge in edges)
					{
						// Placement needs both a pure black pixel under the cursor in the buffer
						// and a hit on the wall's line.
						Color pixel = ECUbtm.GetPixel(e.X, e.Y);
						if (edge.isOnEdge(e.X, e.Y) && pixel.R == 0x00 && pixel.G == 0x00 && pixel.B == 0x00)
						{
							Point p = new Point(e.X, e.Y);
							using CameraSettings settings = new CameraSettings();
							settings.FOV = 0;
							settings.camRed = 0;
							settings.camGreen = 0;
							settings.camBlue = 0;
							settings.ShowDialog();
							if (settings.DialogResult == DialogResult.OK)
							{
								// New cameras start active. ExpandTheLine gives the camera its
								// sides and region for the newCam paint.
								Camera cam = new Camera(p, edge, settings.FOV, Color.FromArgb(settings.camRed, settings.camGreen, settings.camBlue), true);
								this.camList.Add(cam);
								newCam = true;
								ExpandTheLine(cam);
								dirtyFlag = true;
								// Stops at the first wall that takes a camera. A cancelled dialog
								// does not return, so if the click is also on a later wall the
								// dialog opens again.
								return;
							}
							else
								MessageBox.Show("Something went wrong! No camera created.");
						}
					}
				}
				else
				{
					if (deleteVerts)
					{
						// Cameras and walls to drop are collected first and the lists rebuilt
						// afterwards, because a List cannot change while a foreach runs over it.
						List<int> indices = new List<int>();
						List<int> edgeIndices = new List<int>();
						foreach (Point vertex in this.pointList)
						{
							if (e.X >= vertex.X - vertOffset && e.X <= vertex.X + vertOffset && e.Y >= vertex.Y - vertOffset && e.Y <= vertex.Y + vertOffset)
							{
								DialogResult result = MessageBox.Show("Are you sure you want to delete this point? This will delete all assets associated with it as well.", "Caution - Deletion", MessageBoxButtons.OKCancel);
								if (result == DialogResult.OK)
								{
									foreach (Edge edge in edges)
									{
										if (edge.getPointA() == vertex || edge.getPointB() == vertex)
										{
											foreach (Camera cam in camList)
											{
												if (cam.getHomeEdge() == edge)
												{
													indices.Add(camList.IndexOf(cam));
												}
											}
											edgeIndices.Add(edges.IndexOf(edge));
										}
									}
									List<Edge> setOfEdgesPrime = new List<Edge>();
									List<Camera> setOfCamsPrime = new List<Camera>();
									foreach (Camera cam in camList)
									{
										if (!indices.Contains(camList.IndexOf(cam)))
											setOfCamsPrime.Add(cam);
									}
									foreach (Edge edge in edges)
									{
										if (!edgeIndices.Contains(edges.IndexOf(edge)))
											setOfEdgesPrime.Add(edge);
									}
									camList.Clear();
									edges.Clear();
									foreach (Camera cam in setOfCamsPrime)
										camList.Add(cam);
									foreach (Edge edge in setOfEdgesPrime)
										edges.Add(edge);
									// The point is removed after the loop for the same reason. If
									// several vertices match, the last one confirmed is removed.
									index = pointList.IndexOf(vertex);
								}
							}
						}
						if (index != -1)
						{
							pointList.Remove(pointList[index]);
							dirtyFlag = true;
							delRefresh = true;
						}
						indices.Clear();
						edgeIndices.Clear();
					}
					else
					{
						if (deleteWalls)
						{
							// The same collect-then-rebuild as vertex deletion. The wall goes
							// after the loop, and its cameras go with it; its end points stay.
							List<int> indices = new List<int>();
							foreach (Edge edge in edges)
							{
								if (edge.isOnEdge(e.X, e.Y))
								{
									DialogResult result = MessageBox.Show("Are you sure you want to delete this edge? This will delete all cameras on it as well.", "Caution - Deletion", MessageBoxButtons.OKCancel);
									if (result == DialogResult.OK)
									{
										foreach (Camera cam in camList)
										{
											if (cam.getHomeEdge() == edge)
											{
												indices.Add(camList.IndexOf(cam));
											}
										}
										List<Camera> setOfCamsPrime = new List<Camera>();
										foreach (Camera cam in camList)
										{
											if (!indices.Contains(camList.IndexOf(cam)))
												setOfCamsPrime.Add(cam);
										}
										camList.Clear();
										foreach (Camera cam in setOfCamsPrime)
											camList.Add(cam);
										index = edges.IndexOf(edge);
									}
								}
							}
							if (index != -1)
							{
								edges.Remove(edges[index]);
								dirtyFlag = true;
								delRefresh = true;
							}
							indices.Clear();
						}
						else
						{
							if (deleteCams)
							{
								// If several camera dots hold the click, the last one confirmed is
								// deleted.
								foreach (Camera cam in camList)
								{
									if (e.X >= cam.getCameraLoc().X - camOffset && e.X <= cam.getCameraLoc().X + camOffset
										&& e.Y >= cam.getCameraLoc().Y - camOffset && e.Y <= cam.getCameraLoc().Y + camOffset)
									{
										DialogResult result = MessageBox.Show("Are you sure you want to delete this Camera?", "Caution - Deletion", MessageBoxButtons.OKCancel);
										if (result == DialogResult.OK)
										{
											index = camList.IndexOf(cam);
										}
									}
								}
								if (index != -1)
								{
									camList.Remove(camList[index]);
									dirtyFlag = true;
									delRefresh = true;
								}
							}
							else
							{
								if (toggleCamsMode)
								{
									// Both branches do the same thing. Every camera whose dot
									// square holds the click flips state, so overlapping dots all
									// flip.
									foreach (Camera cam in camList)
									{
										if (cam.getActiveState())
										{
											if (e.X >= cam.getCameraLoc().X - camOffset && e.X <= cam.getCameraLoc().X + camOffset
												&& e.Y >= cam.getCameraLoc().Y - camOffset && e.Y <= cam.getCameraLoc().Y + camOffset)
											{
												cam.toggleCam();
												camToggled = true;
												dirtyFlag = true;
											}
										}
										else
										{
											if (e.X >= cam.getCameraLoc().X - camOffset && e.X <= cam.getCameraLoc().X + camOffset
												&& e.Y >= cam.getCameraLoc().Y - camOffset && e.Y <= cam.getCameraLoc().Y + camOffset)
											{
												cam.toggleCam();
												camToggled = true;
												dirtyFlag = true;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Runs on FormClosing. Cancel keeps the form open. Yes saves through the save menu item
		/// first, and a cancelled save dialog still lets the form close. Clearing isRunning ends
		/// run().
		/// </summary>
		private void Exit(object sender, FormClosingEventArgs e)
		{
			if (dirtyFlag)
			{
				DialogResult result = MessageBox.Show("You have unsaved work. Would you like to save your work? Click 'Cancel' to go back to the Workspace.", "Unsaved Work", MessageBoxButtons.YesNoCancel);
				if (result == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
				else
				{
					if (result == DialogResult.Yes)
					{
						this.saveBtn.PerformClick();
					}
				}
			}
			if (this.isRunning)
				this.isRunning = false;
		}
		/// <summary>
		/// Writes the plan as text. First comes a header "points,edges,cameras", then one "x,y"
		/// line per point and a blank line. Next come one "ax,ay,bx,by" line per wall and a blank
		/// line. Last come one "x,y,ax,ay,bx,by,fov,r,g,b,active" line per camera and a blank line.
		/// Example header for a triangle with one camera: "3,3,1". Sides and regions are not saved.
		/// </summary>
		private void WritePlanToFile(object sender, EventArgs e)
		{
			SaveFileDialog saveDialog = new SaveFileDialog();
			saveDialog.InitialDirectory = "C:";
			saveDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
			saveDialog.FilterIndex = 1;
			saveDialog.RestoreDirectory = true;
			if (saveDialog.ShowDialog() == DialogResult.OK)
			{
				using Stream fileStream = saveDialog.OpenFile();
				try
				{
					StreamWriter sWriter = new StreamWriter(fileStream);
					sWriter.WriteLine(pointList.Count.ToString() + ',' + edges.Count.ToString() + ',' + camList.Count.ToString());
					foreach (Point p in pointList)
					{
						sWriter.Write(p.X.ToString() + ',' + p.Y.ToString());
						sWriter.Write("\r\n");
					}
					sWriter.Write("\r\n");
					foreach (Edge edge in edges)
					{
						sWriter.Write(edge.getPointA().X.ToString() + ',' + edge.getPointA().Y.ToString() + ',' + edge.getPointB().X.ToString()
							+ ',' + edge.getPointB().Y.ToString());
						sWriter.Write("\r\n");
					}
					sWriter.Write("\r\n");
					foreach (Camera cam in camList)
					{
						sWriter.Write(cam.getCameraLoc().X.ToString() + ',' + cam.getCameraLoc().Y.ToString() + ',' + cam.getHomeEdge().getPointA().X.ToString()
							+ ',' + cam.getHomeEdge().getPointA().Y.ToString() + ',' + cam.getHomeEdge().getPointB().X.ToString() + ',' + cam.getHomeEdge().getPointB().Y.ToString()
							+ ',' + cam.getFOV().ToString() + ',' + cam.getColor().R.ToString() + ',' + cam.getColor().G.ToString() + ',' + cam.getColor().B.ToString() + ',' + cam.getActiveState().ToString());
						sWriter.Write("\r\n");
					}
					// The loader's look-ahead after the last camera reads this blank line. Without
					// it ReadLine returns null and Split throws.
					sWriter.Write("\r\n");
					sWriter.Close();
					// Cleared only after every line is written; an exception leaves it set.
					if (dirtyFlag)
						dirtyFlag = false;
				}
				catch (Exception ex)
				{
					MessageBox.Show("Exception: " + ex.Message);
				}
			}
		}
		/// <summary>
		/// Loads the layout written by WritePlanToFile.
		/// </summary>
		private void GetPlanFromFile(object sender, EventArgs e)
		{
			if (dirtyFlag)
			{
				DialogResult result = MessageBox.Show("You have unsaved work. Would you like to save your work?", "Unsaved Work", MessageBoxButtons.YesNoCancel);
				if (result == DialogResult.Cancel)
				{
					return;
				}
				else
				{
					if (result == DialogResult.Yes)
					{
						this.saveBtn.PerformClick();
					}
				}
			}
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.InitialDirectory = "C:";
			dialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
			dialog.FilterIndex = 1;
			dialog.RestoreDirectory = true;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				using Stream fileStream = dialog.OpenFile();
				try
				{
					StreamReader sReader = new StreamReader(fileStream);
					// The lists are cleared before parsing. A file that fails part way leaves a
					// partial plan, and readIn is not set.
					this.pointList.Clear();
					edges.Clear();
					camList.Clear();
					string line = sReader.ReadLine();
					string line1;
					string[] counts = line.Split(',');
					int numPoints = Convert.ToInt32(counts[0]);
					int numEdges = Convert.ToInt32(counts[1]);
					int numCams = Convert.ToInt32(counts[2]);
					if (numPoints > 0)
					{
						// Each section reads one line ahead, and the read after its last record
						// consumes the blank separator that follows it. A section with a count of
						// 0 reads nothing, so its separator is then read as the next section's
						// first record.
						line1 = sReader.ReadLine();
						string[] split = line1.Split(',');
						for (int i = 0; i < numPoints; i++)
						{
							Point p = new Point(Convert.ToInt32(split[0]), Convert.ToInt32(split[1]));
							pointList.Add(p);
							line1 = sReader.ReadLine();
							split = line1.Split(',');
						}
					}
					if (numEdges > 0)
					{
						line1 = sReader.ReadLine();
						string[] split = line1.Split(',');
						for (int i = 0; i < numEdges; i++)
						{
							Point point1 = new Point(Convert.ToInt32(split[0]), Convert.ToInt32(split[1]));
							Point point2 = new Point(Convert.ToInt32(split[2]), Convert.ToInt32(split[3]));
							Edge edge = new Edge(point1, point2);
							edges.Add(edge);
							line1 = sReader.ReadLine();
							split = line1.Split(',');
						}
					}
					if (numCams > 0)
					{
						line1 = sReader.ReadLine();
						string[] split = line1.Split(',');
						for (int i = 0; i < numCams; i++)
						{
							Point point1 = new Point(Convert.ToInt32(split[0]), Convert.ToInt32(split[1]));
							Point point2 = new Point(Convert.ToInt32(split[2]), Convert.ToInt32(split[3]));
							Point point3 = new Point(Convert.ToInt32(split[4]), Convert.ToInt32(split[5]));
							// The home wall is a new Edge built from the saved ends, not one of
							// the objects in edges.
							Edge edge = new Edge(point2, point3);
							int camFOV = Convert.ToInt32(split[6]);
							Color color = Color.FromArgb(Convert.ToInt32(split[7]), Convert.ToInt32(split[8]), Convert.ToInt32(split[9]));
							bool activeState = Convert.ToBoolean(split[10]);
							Camera cam = new Camera(point1, edge, camFOV, color, activeState);
							camList.Add(cam);
							line1 = sReader.ReadLine();
							split = line1.Split(',');
						}
						// The warning appears only when cameras were loaded, since moving a wall
						// clears them.
						MessageBox.Show("WARNING: ATTEMPTING TO MOVE ANY WALLS WILL NOW AUTOMATICALLY DELETE ALL CAMERAS. " +
						"YOU MAY STILL MOVE WALLS, BUT THIS WILL RESULT IN AUTO-DELETION OF ALL CAMERAS.", "CAUTION", MessageBoxButtons.OK);
					}
					sReader.Close();
					// Set last, so the full redraw only follows a complete parse.
					readIn = true;
				}
				catch (Exception ex)
				{
					MessageBox.Show("Exception: " + ex.Message);
				}
			}
		}
		/// <summary>
		/// Works out where a camera's two side rays stop, then builds its view polygon. The camera
		/// looks along the perpendicular to its home wall, and each side ray is that perpendicular
		/// turned by half the FOV. The code treats a slope equal to int.MinValue as a vertical line
		/// throughout.
		/// </summary>
		private void ExpandTheLine(Camera theCam)
		{
			int indexOfHomeEdge = 0;
			int camIntercept, camIntercept1, camIntercept2;
			double camSlope, camSlope1, interSlope, intersection, intersection1, intersection2, intersection3, intersection4, intersection6, interToWall, interToWall1, interToWall2, interToWall3, interToWall4, interToWall6;
			foreach (Edge edge in edges)
			{
				if (edge.isOnEdge(theCam.getCameraLoc().X, theCam.getCameraLoc().Y))
					indexOfHomeEdge = edges.IndexOf(edge);
			}
			// The perpendicular of a vertical wall is horizontal (slope 0). The perpendicular of a
			// horizontal wall is vertical, so it takes the int.MinValue marker rather than -1/0.
			if (theCam.getHomeEdge().getSlope() == int.MinValue)
				interSlope = 0;
			else
			{
				if (theCam.getHomeEdge().getSlope() == 0)
					interSlope = int.MinValue;
				else
					interSlope = -1 / theCam.getHomeEdge().getSlope();
			}
			if (interSlope != int.MinValue)
			{
				// Tangent addition, tan(a ± h) = (tan a ± tan h) / (1 ∓ tan a · tan h), with tan a
				// = interSlope and h = FOV/2 in radians. Example: a wall of slope 1 gives
				// interSlope -1 (a = -45 degrees). FOV 60 gives tan 30 ≈ 0.577, so camSlope ≈
				// -0.268 (-15 degrees) and camSlope1 ≈ -3.73 (-75 degrees).
				camSlope = (-interSlope - Math.Tan(Math.PI / 180 * theCam.getFOV() / 2.0)) / (interSlope * Math.Tan(Math.PI / 180 * theCam.getFOV() / 2.0) - 1);
				camSlope1 = (-interSlope - Math.Tan(Math.PI / 180 * (-1 * theCam.getFOV() / 2))) / (interSlope * Math.Tan(Math.PI / 180 * (-1.0 * theCam.getFOV() / 2.0)) - 1);
			}
			else
			{
				// A vertical perpendicular has no slope to put in the formula, so the rays are
				// measured from the home wall itself as 90 ∓ FOV/2 degrees. This branch is only
				// reached when the home wall's slope is 0. Example: FOV 90 gives tan 45 = 1 and
				// tan 135 = -1.
				camSlope = (theCam.getHomeEdge().getSlope() + Math.Tan(Math.PI / 180 * (90 - theCam.getFOV() / 2))) / (1 - theCam.getHomeEdge().getSlope() * Math.Tan(Math.PI / 180 * (90.0 - theCam.getFOV() / 2)));
				camSlope1 = (theCam.getHomeEdge().getSlope() + Math.Tan(Math.PI / 180 * (90.0 + theCam.getFOV() / 2))) / (1 - theCam.getHomeEdge().getSlope() * Math.Tan(Math.PI / 180 * (90.0 + theCam.getFOV() / 2)));
			}
			// Intercepts b of y = slope·x + b, in whole pixels because the product is cast to int
			// before the subtraction.
			camIntercept = theCam.getCameraLoc().Y - (int)(interSlope * theCam.getCameraLoc().X);
			camIntercept1 = theCam.getCameraLoc().Y - (int)(camSlope * theCam.getCameraLoc().X);
			camIntercept2 = theCam.getCameraLoc().Y - (int)(camSlope1 * theCam.getCameraLoc().X);
			// int.MaxValue marks "no wall hit yet". The distance test below then compares against
			// a point far away, so the first qualifying hit always wins.
			intersection = int.MaxValue;
			interToWall2 = int.MaxValue;
			interToWall = 0;
			foreach (Edge edge in edges)
			{
				if (interSlope != int.MinValue)
				{
					if (edge.getSlope() == int.MinValue)
					{
						intersection1 = edge.getPointA().X;
						interToWall = interSlope * intersection1 + camIntercept;
					}
					else
					{
						// Where the perpendicular meets the wall's line, from interSlope·x +
						// camIntercept = slope·x + yInt. Whether the point is on the wall segment
						// itself is checked below.
						intersection1 = (camIntercept - edge.getYInt()) / (edge.getSlope() - interSlope);
						interToWall = interSlope * intersection1 + camIntercept;
					}
				}
				else
				{
					// A vertical perpendicular meets a non-vertical wall at the camera's X.
					// Vertical walls and the home wall get X = 0, which the x > 0 test below
					// rejects.
					if (edge.getSlope() != int.MinValue)
					{
						if (edges.IndexOf(edge) == indexOfHomeEdge)
						{
							intersection1 = 0;
							interToWall = 0;
						}
						else
						{
							intersection1 = theCam.getCameraLoc().X;
							interToWall = edge.getSlope() * intersection1 + edge.getYInt();
						}
					}
					else
					{
						intersection1 = 0;
						interToWall = 0;
					}
				}
				// A hit counts only when it is on a wall other than the home wall, strictly inside
				// 0..Width, on that wall's segment, and not also on the home wall. Of these, the
				// hit nearest the camera is kept.
				if (edges.IndexOf(edge) != indexOfHomeEdge && intersection1 > 0 && intersection1 < Width &&
					edge.isOnEdge((int)intersection1, (int)interToWall) && !theCam.getHomeEdge().isOnEdge((int)intersection1, (int)interToWall))
				{
					double interToCam = Math.Sqrt(Math.Pow((intersection1 - theCam.getCameraLoc().X), 2) +
					Math.Pow((interToWall - theCam.getCameraLoc().Y), 2));
					double interSetToCam = Math.Sqrt(Math.Pow((intersection - theCam.getCameraLoc().X), 2) +
					Math.Pow((interToWall2 - theCam.getCameraLoc().Y), 2));
					if (interToCam < interSetToCam && interToWall > 0 && interToWall < Height)
					{
						intersection = intersection1;
						interToWall2 = interToWall;
					}
				}
			}
			// No wall was crossed, so the perpendicular is ended at the nearer of the form's left
			// and right borders, or for a vertical one, of its top and bottom borders.
			if (intersection == int.MaxValue)
			{
				if (interSlope != int.MinValue)
				{
					double pt1PerpDistance = Math.Sqrt(Math.Pow(0 - theCam.getCameraLoc().X, 2) + Math.Pow(camIntercept - theCam.getCameraLoc().Y, 2));
					double pt2PerpDistance = Math.Sqrt(Math.Pow(Width - theCam.getCameraLoc().X, 2) + Math.Pow(Width * interSlope + camIntercept - theCam.getCameraLoc().Y, 2));
					if (pt1PerpDistance < pt2PerpDistance)
					{
						intersection = 0;
						interToWall2 = camIntercept;
					}
					else
					{
						intersection = Width;
						interToWall2 = (interSlope * Width) + camIntercept;
					}
				}
				else
				{
					double pt1PerpDistance = Math.Sqrt(Math.Pow(0 - theCam.getCameraLoc().Y, 2));
					double pt2PerpDistance = Math.Sqrt(Math.Pow(Height - theCam.getCameraLoc().Y, 2));
					if (pt1PerpDistance < pt2PerpDistance)
					{
						intersection = theCam.getCameraLoc().X;
						interToWall2 = 0;
					}
					else
					{
						intersection = theCam.getCameraLoc().X;
						interToWall2 = Height;
					}
				}
			}
			// The same search for the first side ray, with one more rule. The hit must lie on the
			// same side of the camera as the perpendicular's end (calcDotProduct), so the half of
			// the ray that points the other way is never chosen.
			intersection3 = int.MaxValue;
			interToWall3 = int.MaxValue;
			interToWall1 = 0;
			foreach (Edge edge in edges)
			{
				if (camSlope != int.MinValue)
				{
					if (edge.getSlope() == int.MinValue)
					{
						intersection2 = edge.getPointA().X;
						interToWall1 = camSlope * intersection2 + camIntercept1;
					}
					else
					{
						intersection2 = (camIntercept1 - edge.getYInt()) / (edge.getSlope() - camSlope);
						interToWall1 = camSlope * intersection2 + camIntercept1;
					}
				}
				else
				{
					if (edge.getSlope() != int.MinValue)
					{
						if (edge != theCam.getHomeEdge())
						{
							intersection2 = theCam.getCameraLoc().X;
							interToWall1 = edge.getSlope() * intersection2 + camIntercept1;
						}
						else
						{
							intersection2 = 0;
							interToWall1 = 0;
						}
					}
					else
					{
						intersection2 = 0;
						interToWall1 = 0;
					}
				}
				// A hit at exactly the perpendicular's end is skipped.
				if ((intersection2 != intersection || interToWall1 != interToWall2) &&
					edges.IndexOf(edge) != indexOfHomeEdge && intersection2 > 0 && intersection2 < Width &&
					edge.isOnEdge((int)intersection2, (int)interToWall1) && !theCam.getHomeEdge().isOnEdge((int)intersection2, (int)interToWall1))
				{
					if (calcDotProduct(theCam.getCameraLoc(), intersection, interToWall2, intersection2, interToWall1))
					{
						double interToCam = Math.Sqrt(Math.Pow((intersection2 - theCam.getCameraLoc().X), 2) +
							Math.Pow((interToWall1 - theCam.getCameraLoc().Y), 2));
						double interSetToCam = Math.Sqrt(Math.Pow((intersection3 - theCam.getCameraLoc().X), 2) +
							Math.Pow((interToWall3 - theCam.getCameraLoc().Y), 2));
						if (interToCam < interSetToCam && interToWall1 > 0 && interToWall1 < Height)
						{
							intersection3 = intersection2;
							interToWall3 = interToWall1;
						}
					}
				}
			}
			// No wall was crossed. The ray ends at x = 0 if that end is on the perpendicular's
			// side of the camera, otherwise at x = Width.
			if (intersection3 == int.MaxValue)
			{
				if (calcDotProduct(theCam.getCameraLoc(), intersection, interToWall2, 0.0, camIntercept1))
				{
					intersection3 = 0;
					interToWall3 = camIntercept1;
				}
				else
				{
					intersection3 = Width;
					interToWall3 = camSlope * Width + camIntercept1;
				}
			}
			// The same search again for the second side ray, using camSlope1 and camIntercept2.
			intersection6 = int.MaxValue;
			interToWall6 = int.MaxValue;
			interToWall4 = 0;
			foreach (Edge edge in edges)
			{
				if (camSlope1 != int.MinValue)
				{
					if (edge.getSlope() == int.MinValue)
					{
						intersection4 = edge.getPointA().X;
						interToWall4 = camSlope1 * intersection4 + camIntercept2;
					}
					else
					{
						intersection4 = (camIntercept2 - edge.getYInt()) / (edge.getSlope() - camSlope1);
						interToWall4 = camSlope1 * intersection4 + camIntercept2;
					}
				}
				else
				{
					if (edge.getSlope() != int.MinValue)
					{
						if (edge != theCam.getHomeEdge())
						{
							intersection4 = theCam.getCameraLoc().X;
							interToWall4 = edge.getSlope() * intersection4 + camIntercept2;
						}
						else
						{
							intersection4 = 0;
							interToWall4 = 0;
						}
					}
					else
					{
						intersection4 = 0;
						interToWall4 = 0;
					}
				}
				if ((intersection4 != intersection || interToWall4 != interToWall2) &&
					edges.IndexOf(edge) != indexOfHomeEdge && intersection4 > 0 && intersection4 < Width &&
					edge.isOnEdge((int)intersection4, (int)interToWall4) && !theCam.getHomeEdge().isOnEdge((int)intersection4, (int)interToWall4))
				{
					if (calcDotProduct(theCam.getCameraLoc(), intersection, interToWall2, intersection4, interToWall4))
					{
						double interToCam = Math.Sqrt(Math.Pow((intersection4 - theCam.getCameraLoc().X), 2) +
							Math.Pow((interToWall4 - theCam.getCameraLoc().Y), 2));
						double interSetToCam = Math.Sqrt(Math.Pow((intersection6 - theCam.getCameraLoc().X), 2) +
							Math.Pow((interToWall6 - theCam.getCameraLoc().Y), 2));
						if (interToCam < interSetToCam && interToWall4 > 0 && interToWall4 < Height)
						{
							intersection6 = intersection4;
							interToWall6 = interToWall4;
						}
					}
				}
			}
			if (intersection6 == int.MaxValue)
			{
				if (calcDotProduct(theCam.getCameraLoc(), intersection, interToWall2, 0.0, camIntercept2))
				{
					intersection6 = 0;
					interToWall6 = camIntercept2;
				}
				else
				{
					intersection6 = Width;
					interToWall6 = camSlope1 * Width + camIntercept2;
				}
			}
			// The side points are stored before the polygon is built, because determineCamPolygon
			// reads them back through getSide1 and getSide2.
			theCam.setSideLocs(new Point((int)intersection3, (int)interToWall3), new Point((int)intersection6, (int)interToWall6));
			determineCamPolygon(theCam, intersection, interToWall2);
		}
		/// <summary>
		/// Builds the filled view region in order: camera, side 1, the wall corners walked from
		/// side 1's wall toward side 2's wall, then side 2. The perpendicular end found in
		/// ExpandTheLine decides which end of side 1's wall the walk starts from.
		/// </summary>
		void determineCamPolygon(Camera theCam, double perpendicularIntersectX, double perpendicularIntersectY)
		{
			List<Point> polygonPoints = new List<Point>();
			Point tempSlopeSide = new Point(theCam.getSide1().X, theCam.getSide1().Y);														// create temporary side point
			Point tempScanSlopeSide = new Point(theCam.getSide2().X, theCam.getSide2().Y);                                                 //		objects that we can change as we go.
			List<Point> usedPoints = new List<Point>();                                                                                   // holds the points we've already stored
			polygonPoints.Add(theCam.getCameraLoc());                                                                                       // always draw from camera
			usedPoints.Add(theCam.getCameraLoc());                                                                                          //		location, so start polygon point
																																			//		list w/Camera's Location point as well.
			int indexOfOnEdge = -1;																											// this is a general variable I've used
																																			// 	in multiple scenarios throughout this
																																			//	function, just to track the edge who
																																			//	the intersection point is on, which we
																																			//	will use to detect a cardinal corner & 
																																			//	decide to just add the two corners.
			Point holderCorner;
			// If side 1 lies on more than one wall, the last one in the list is used.
			foreach (Edge edge in edges)
			{
				if (edge.isOnEdge(tempSlopeSide.X, tempSlopeSide.Y))
					indexOfOnEdge = edges.IndexOf(edge);
			}
			polygonPoints.Add(tempSlopeSide);
			usedPoints.Add(tempSlopeSide);
			holderCorner = Point.Empty;									// a Point object that will temporarily hold a corner for us, just a general purpose variable
			if (indexOfOnEdge != -1)									// if the intersection point with the on screen camera's border is on an edge
			{
				if (calcDotProduct(theCam.getCameraLoc(), edges[indexOfOnEdge].getPointA().X,						//		check dot product to see whether or not this perpendicular
					edges[indexOfOnEdge].getPointA().Y, perpendicularIntersectX, perpendicularIntersectY))			//      point modifies the FOV area... if it does, then "dot product is postive"
				{
					holderCorner = edges[indexOfOnEdge].getPointA();											//		and we know that point A is the valid corner to use
				}																								//		for our polygon, otherwise we assume that point B
				else																							//		should be the valid corner.
				{
					holderCorner = edges[indexOfOnEdge].getPointB();
				}
			}
			else                                                                                                    // now, if user has provided a camera side that is not on an edge but is 
			{                                                                                                       //		adjacent to the cardinal corner, then just add both corners as they are
				polygonPoints.Add(tempScanSlopeSide);                                                               //		an ideal corner (and must be, since this collision check ran to be in the if-else).
				theCam.setRegion(polygonPoints);
				return;
			}
			int intersectingPointChecker = 0;															// this is a general purpose variable for intersection collision detection;
			// The walk ends when holderCorner becomes side 2, once a wall leaving the current
			// corner also contains side 2, or when no unused corner is left to walk to.
			while (holderCorner != tempScanSlopeSide)													// while our holder corner isn't the scanning edge's point (should be passed in upon condition check false).
			{
				// The slope is taken from the camera to the point 5 px up and left of the corner,
				// not to the corner itself.
				double slopePtHolder = (holderCorner.Y - vertOffset - theCam.getCameraLoc().Y) / (double)(holderCorner.X - vertOffset - theCam.getCameraLoc().X);		// otherwise, get slope to holder corner
				int interceptPtHolder = theCam.getCameraLoc().Y - (int)(slopePtHolder * theCam.getCameraLoc().X);								//	  get intercept according to this slope and camera coord.

				foreach (Edge edge in edges)																													// for every edge
				{
					if (holderCorner.X - theCam.getCameraLoc().X != 0)																							// if the line isn't vertical
																																								// get our intersection points just as we would for a line or beam collision
					{
						double intersectX = (interceptPtHolder - edge.getYInt()) / (edge.getSlope() - slopePtHolder);
						double intersectY = (slopePtHolder * intersectX) + interceptPtHolder;
						if ((new Point((int)intersectX, (int)intersectY) != edge.getPointA()) &&									// point A and point B on every edge shouldn't count as intersections
							(new Point((int)intersectX, (int)intersectY) != edge.getPointB()) &&									// screening for these situations
							(intersectX > 0 && intersectX < Width))																				// and keeping intersections in the workspace and AWAY
							if (edges.IndexOf(edge) != edges.IndexOf(theCam.getHomeEdge()))                                                    //		from the home edge - it will obviously always intersect on the home edge if the below
							{                                                                                                                   //		checks are ignored!! PROTIP: Ignoring this caused a HUGE AMOUNT OF HEADACHES.
								if (theCam.getCameraLoc().X < holderCorner.X && edge.isOnEdge((int)intersectX, (int)intersectY) &&						// if there is an intersection on an edge, but the camera point is less than the holder corner point,
									edge.getPointA() != holderCorner && edge.getPointB() != holderCorner &&											// use same concept as above: screen for interference from point A and point B on every edge and
										!theCam.getHomeEdge().isOnEdge((int)intersectX, (int)intersectY))                                           //		screen for interference from home edge.
								{
									if (intersectX < holderCorner.X && intersectX > theCam.getCameraLoc().X)										// screening results above, if the intersection point is less than the holder corner's X, but
																																					//		greater than the camera's X, this point runs perpendicular to the X of these points
																																					//		and violates our work area, so we need to record how many of these we find so we can draw
																																					//		the proper work area - if we had 3, we know we need 2 cardinal corners to draw the correct
																																					//		working cameraspace.
										intersectingPointChecker++;
								}
								else if (theCam.getCameraLoc().X > holderCorner.X && edge.isOnEdge((int)intersectX, (int)intersectY) &&				// repeat testing from previous ifstatement, this time with the camera's X being
													edge.getPointA() != holderCorner && edge.getPointB() != holderCorner &&                             //		greater than the holder corner's; we just flip the greater than/less than checks.
													!theCam.getHomeEdge().isOnEdge((int)intersectX, (int)intersectY))                                   //		this implementation likely shouldn't be combined into one if because of its use
								{
									if (intersectX > holderCorner.X && intersectX < theCam.getCameraLoc().X)									//		of similar but different>/< checks.
										intersectingPointChecker++;
								}

							}
					}
					else                                                                                                                            // if our point being tested is on the same X grid (i.e. we make a vertical line
					{                                                                                                                               //		between the camera's origin and the holder corner) then we don't worry
																																					//		about the collision checks in the previous ifstatement, as these would
																																					//		always return true for intersection since any X intersection that we
																																					//		generate will equal the camera's X.
																																					//		basically, do cardinal collision checks (just calculate Y of edge at holder
																																					//		corner's X, then screen for intersection.)
						if (edge.getSlope() != int.MinValue)														//		but, as these are vertical lines, we need to check whether or not they are inside
						{																									//		a vertical line... this actionable must be done as these vertical lines are
							double intersectY = (edge.getSlope() * holderCorner.X) + edge.getYInt();				//		partially creating each polygon edge - if they break into the polygon, we get
							if ((new Point(holderCorner.X, (int)intersectY) != edge.getPointA()) &&					//      polygon graphical bugs (like we used to), so the intersection count kinda serves as
								(new Point(holderCorner.X, (int)intersectY) != edge.getPointB()) &&					//      a vertical line collision checker implicitly. IF there has already been an
								(edges.IndexOf(edge) != edges.IndexOf(theCam.getHomeEdge())))						//      intersection of some kind been detected, we KNOW the vertical line will intersect
							{																						//		within the polygon, so we know where to stop rendering. Otherwise, we stop at the
								intersectingPointChecker++;															//		first qualified intersection for that stage (i.e. 1st one if there are 2, until we screen for another), then move on
																													//		to the next - make sure you don't do this for more than 2 instances of the same check
																													//		order (2 1st stage, 2 2nd stage, etc), as the point that tells us where to stop will already
																													//      have been set by the first this check order was implemented for, and is what draws the polygon.
							}
						}
					}
				}
				if (intersectingPointChecker == 0)                                                                         // given the results above, if our holder corner does not need to occlude
				{                                                                                                               //		anything to make a proper polygon, we can just add this corner
																																//		to the overall polygon list (not holder corner) as is, and
																																//		move on to test the next edge for collisions.
					double distTo0 = Math.Sqrt(Math.Pow(holderCorner.X - vertOffset - theCam.getCameraLoc().X, 2) + Math.Pow(holderCorner.Y - vertOffset - theCam.getCameraLoc().Y, 2));
					double distTo1 = Math.Sqrt(Math.Pow(holderCorner.X + vertOffset - theCam.getCameraLoc().X, 2) + Math.Pow(holderCorner.Y + vertOffset - theCam.getCameraLoc().Y, 2));
					double distTo2 = Math.Sqrt(Math.Pow(holderCorner.X + vertOffset - theCam.getCameraLoc().X, 2) + Math.Pow(holderCorner.Y - vertOffset - theCam.getCameraLoc().Y, 2));
					double distTo3 = Math.Sqrt(Math.Pow(holderCorner.X - vertOffset - theCam.getCameraLoc().X, 2) + Math.Pow(holderCorner.Y + vertOffset - theCam.getCameraLoc().Y, 2));
					if (distTo0 < distTo1 && distTo0 < distTo2 && distTo0 < distTo3)
						polygonPoints.Add(new Point(holderCorner.X - vertOffset, holderCorner.Y - vertOffset));
					else if (distTo1 < distTo0 && distTo1 < distTo2 && distTo1 < distTo3)
						polygonPoints.Add(new Point(holderCorner.X + vertOffset, holderCorner.Y + vertOffset));
					else if (distTo2 < distTo1 && distTo2 < distTo0 && distTo2 < distTo3)
						polygonPoints.Add(new Point(holderCorner.X + vertOffset, holderCorner.Y - vertOffset));
					else
						polygonPoints.Add(new Point(holderCorner.X - vertOffset, holderCorner.Y + vertOffset));
				}
				usedPoints.Add(holderCorner);                                                       // so no matter what happens with the corner, we now add that we've used it and
																									//		must move on. also, given code flow above, if we don't find anything
																									//		that we would be violating by using this holder corner as is, we now move
																									//		to the next edge found and do collision checks there
				intersectingPointChecker = 0;
				Point lastCorner = holderCorner;
				foreach (Edge edge in edges)
				{
					if (edge.getPointA() == holderCorner)                                           // if holderCorner matches the of one of the two point objects within edge...
					{
						if (edge.isOnEdge(tempScanSlopeSide.X, tempScanSlopeSide.Y))				// if this edge contains the same point as the cardinal corner opposite the scanning edge...
						{                                                                           //		then we want to set the last point we stop at to the edge that the
																									//		cardinal corner is located on.
							holderCorner = tempScanSlopeSide;
							indexOfOnEdge = edges.IndexOf(edge);                                    // get the edge it is on for most recent corner.
							break;
						}
						else                                                                        // otherwise...
						{
							if (!usedPoints.Contains(edge.getPointB()) && edge.getPointB() != theCam.getHomeEdge().getPointA() && edge.getPointB() != theCam.getHomeEdge().getPointB() && holderCorner != tempScanSlopeSide)
							{                                                                       // if point B was not a part of usedPoints, and point b isn't on the
																									//		edge of the homepoint (obviously, it being the home edge means this
																									//		edge did not occlude the cam's scanning region regardless), the cardinal
																									//		corner isn't contained, and the holder corner isn't the cardinal corner,
																									//		then just set the rotating corner value to B on the Edge object.
								holderCorner = edge.getPointB();
								break;
								// i.e., ONLY do this if point B has NOT already been defined - prevents "backwards along the line" checking.
							}
						}
						// i.e. if neither point A or point B match Cardinal corner, holdercorner doesn't change from edge to edge, which it shouldn't, since empty for sure
						// basically, find the next corner.
					}
					else if (edge.getPointB() == holderCorner)
					{
						// The mirror of the point A case, for walls that reach the corner through
						// point B.
						if (edge.isOnEdge(tempScanSlopeSide.X, tempScanSlopeSide.Y))
						{
							holderCorner = tempScanSlopeSide;
							indexOfOnEdge = edges.IndexOf(edge);
							break;
						}
						else
						{
							if (!usedPoints.Contains(edge.getPointA()) && edge.getPointA() != theCam.getHomeEdge().getPointB() && edge.getPointA() != theCam.getHomeEdge().getPointA() && holderCorner != tempScanSlopeSide)
							{
								holderCorner = edge.getPointA();
								break;
							}
						}
					}
				}
				if (holderCorner == lastCorner)
					break;
			}
			// Side 2 closes the list. FillPolygon joins it back to the camera point.
			polygonPoints.Add(tempScanSlopeSide);
			theCam.setRegion(polygonPoints);
		}
		/// <summary>
		/// True when the two points lie less than 90 degrees apart as seen from origin. Both
		/// vectors run from the point to origin, which flips both signs and leaves the product
		/// unchanged. Example: origin (0,0) with points (10,0) and (10,10) gives 100, so true.
		/// Points (10,0) and (-10,0) give -100, so false. A right angle, or a point equal to
		/// origin, gives 0 and false.
		/// </summary>
		private bool calcDotProduct(Point origin, double x1, double y1, double x2, double y2)
		{
			double vectorAX1 = origin.X - x1;
			double vectorAY1 = origin.Y - y1;
			double vectorAX2 = origin.X - x2;
			double vectorAY2 = origin.Y - y2;
			double output = (vectorAX1 * vectorAX2) + (vectorAY1 * vectorAY2);
			return output > 0;
		}
		private void CameraDrawingMode(object sender, EventArgs e)
		{
			Cursor = Cursors.Cross;
			if (!this.inCamPlacement)
			{
				deleteVerts = false;
				deleteWalls = false;
				deleteCams = false;
				this.inFloorDrawing = false;
				this.inCamPlacement = true;
				this.toggleCamsMode = false;
				this.camDelLabel.Visible = false;
				this.vertDelLabel.Visible = false;
				this.wallDelLabel.Visible = false;
				this.defLabel.Visible = false;
				this.fdLabel.Visible = false;
				this.cdLabel.Visible = true;
				this.camToggleBtn.Checked = false;
				this.camToggleLabel.Visible = false;
			}
		}
		/// <summary>
		/// Dragging starts only in the default mode, with no mode flag set. xOffset and yOffset
		/// keep the grab point relative to the vertex, so the vertex does not jump to the cursor.
		/// </summary>
		private void EyeCUMainForm_MouseDown(object sender, MouseEventArgs e)
		{
			if (!(this.inFloorDrawing || this.inCamPlacement || deleteVerts || deleteWalls || deleteCams || toggleCamsMode))
			{
				foreach (Point vertex in this.pointList)
				{
					if (e.X >= vertex.X - vertOffset && e.X <= vertex.X + vertOffset && e.Y >= vertex.Y - vertOffset && e.Y <= vertex.Y + vertOffset)
					{
						xOffset = vertex.X - e.X;
						yOffset = vertex.Y - e.Y;
						currentMovingPoint = pointList.IndexOf(vertex);
						dragging = true;
					}
				}
			}
		}
		private void EyeCUMainForm_MouseMove(object sender, MouseEventArgs e)
		{
			if (dragging)
			{
				if (!inFloorDrawing && !inCamPlacement && !deleteVerts && !deleteWalls && !deleteCams && !toggleCamsMode)
				{
					Point newLoc = new Point(e.X + xOffset, e.Y + yOffset);
					foreach (Edge edge in edges)
					{
						// Walls are matched against the vertex's old location, so pointList may
						// only be updated after this loop. alterTheLine gets 1 for point A and 2
						// for point B.
						if (edge.getPointA() == pointList[currentMovingPoint])
						{
							edge.alterTheLine(newLoc, 1);
						}
						else if (edge.getPointB() == pointList[currentMovingPoint])
						{
							edge.alterTheLine(newLoc, 2);
						}
					}
					pointList[currentMovingPoint] = newLoc;
					pointsChanged = true;
					dirtyFlag = true;
					// Any wall move drops all cameras, as the warnings in ExitDraw and the loader
					// say.
					camList.Clear();
				}
			}
		}
		private void EyeCUMainForm_MouseUp(object sender, MouseEventArgs e)
		{
			dragging = false;
			pointsChanged = false;
		}
		private void NewBtnClicked(object sender, EventArgs e)
		{
			if (dirtyFlag)                                  // must check to avoid wiping data when unsaved.
			{
				DialogResult result = MessageBox.Show("You have unsaved work. Would you like to save your work?", "Unsaved Work", MessageBoxButtons.YesNoCancel);
				if (result == DialogResult.Cancel)
				{
					return;
				}
				else
				{
					if (result == DialogResult.Yes)
					{
						this.saveBtn.PerformClick();
					}
				}
			}
			edges.Clear();                                  // clear data
			pointList.Clear();
			camList.Clear();
			deleteVerts = false;								// clear and return menus to default state
			deleteWalls = false;
			deleteCams = false;
			this.inFloorDrawing = false;
			this.inCamPlacement = false;
			this.camDelLabel.Visible = false;
			this.vertDelLabel.Visible = false;
			this.wallDelLabel.Visible = false;
			this.defLabel.Visible = true;
			this.fdLabel.Visible = false;
			this.cdLabel.Visible = false;
			this.toggleCamsMode = false;
			this.camToggleBtn.Checked = false;
			this.camToggleLabel.Visible = false;
			// Asks run() to wipe the buffer once the lists are empty.
			clearFlag = true;
		}
		private void DeleteCameraMode(object sender, EventArgs e)
		{
			if (!deleteCams)
			{
				deleteVerts = false;
				deleteWalls = false;
				deleteCams = true;
				this.inFloorDrawing = false;
				this.inCamPlacement = false;
				this.toggleCamsMode = false;
				this.camDelLabel.Visible = true;
				this.vertDelLabel.Visible = false;
				this.wallDelLabel.Visible = false;
				this.defLabel.Visible = false;
				this.fdLabel.Visible = false;
				this.cdLabel.Visible = false;
				this.camToggleBtn.Checked = false;
				this.camToggleLabel.Visible = false;
			}
			Cursor = Cursors.Cross;
		}
		private void deleteVerticesMode(object sender, EventArgs e)
		{
			if (!deleteVerts)
			{
				deleteVerts = true;
				deleteWalls = false;
				deleteCams = false;
				this.inFloorDrawing = false;
				this.inCamPlacement = false;
				this.toggleCamsMode = false;
				this.camDelLabel.Visible = false;
				this.vertDelLabel.Visible = true;
				this.wallDelLabel.Visible = false;
				this.defLabel.Visible = false;
				this.fdLabel.Visible = false;
				this.cdLabel.Visible = false;
				this.camToggleBtn.Checked = false;
				this.camToggleLabel.Visible = false;
			}
			Cursor = Cursors.Cross;
		}
		private void deleteEdgesMode(object sender, EventArgs e)
		{
			if (!deleteWalls)
			{
				deleteVerts = false;
				deleteWalls = true;
				deleteCams = false;
				toggleCamsMode = false;
				this.inFloorDrawing = false;
				this.inCamPlacement = false;
				this.camDelLabel.Visible = false;
				this.vertDelLabel.Visible = false;
				this.wallDelLabel.Visible = true;
				this.defLabel.Visible = false;
				this.fdLabel.Visible = false;
				this.cdLabel.Visible = false;
				this.camToggleBtn.Checked = false;
				this.camToggleLabel.Visible = false;
			}
			Cursor = Cursors.Cross;
		}
		private void ExitDeletion(object sender, EventArgs e)
		{
			if (deleteCams)
			{
				deleteCams = false;
				this.camDelLabel.Visible = false;
			}
			else
			{
				if (deleteVerts)
				{
					deleteVerts = false;
					this.vertDelLabel.Visible = false;
				}
			}
			if (deleteWalls)
			{
				deleteWalls = false;
				this.wallDelLabel.Visible = false;
			}
			if (Cursor == Cursors.Cross)
				Cursor = Cursors.Default;
			defLabel.Visible = true;
		}
		/// <summary>
		/// The menu item acts as a switch. Its check mark and toggleCamsMode flip together, and
		/// leaving returns to the default mode.
		/// </summary>
		private void toggleCamMode(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
			if (!this.camToggleBtn.Checked)
				this.camToggleBtn.Checked = true;
			else
				this.camToggleBtn.Checked = false;
			if (!toggleCamsMode)
			{
				deleteVerts = false;
				deleteWalls = false;
				deleteCams = false;
				this.inFloorDrawing = false;
				this.inCamPlacement = false;
				this.toggleCamsMode = true;
				this.camDelLabel.Visible = false;
				this.vertDelLabel.Visible = false;
				this.wallDelLabel.Visible = false;
				this.defLabel.Visible = false;
				this.fdLabel.Visible = false;
				this.cdLabel.Visible = false;
				this.camToggleLabel.Visible = true;
			}
			else
			{
				this.toggleCamsMode = false;
				deleteVerts = false;
				deleteWalls = false;
				deleteCams = false;
				this.inFloorDrawing = false;
				this.inCamPlacement = false;
				this.camDelLabel.Visible = false;
				this.vertDelLabel.Visible = false;
				this.wallDelLabel.Visible = false;
				this.fdLabel.Visible = false;
				this.cdLabel.Visible = false;
				this.defLabel.Visible = true;
				this.camToggleLabel.Visible = false;
			}
		}
		/// <summary>
		/// Switches between side lines and filled regions; the statistics need the filled view.
		/// </summary>
		private void fovViewToggle(object sender, EventArgs e)
		{
			if (lineViewMode)
			{
				lineViewMode = false;
				this.lineViewLabel.Visible = false;
				this.polygonLabel.Visible = true;
			}
			else
			{
				lineViewMode = true;
				this.lineViewLabel.Visible = true;
				this.polygonLabel.Visible = false;
			}
			fovToggle = true;
		}
		/// <summary>
		/// Fills the statistics box from the back buffer, so the filled view must be on screen and
		/// the outline closed. buildingArea is the value left by the last calcBuildingArea call; it
		/// is not recomputed here. Coverage is camera pixels over buildingArea, capped at 100% and
		/// rounded by F0. Example: 30000 over 45000 shows "67%".
		/// </summary>
		private void displayGlobalStats(object sender, EventArgs e)
		{
			int lines = 0;
			int lightSpaceCounter = 0;
			bool result = false;
			bool checkTwo = false;
			int itPoint = 0;
			int endingPoint = 0;
			double camPixelCount = 0;
			Color pixel = Color.Empty;
			if (!lineViewMode)
			{
				if (polygonCheck())
				{
					Console.WriteLine(camColor.R.ToString() + " " + camColor.G.ToString() + " " + camColor.B.ToString());
					for (int i = 0; i < Height; i++)
					{
						for (int j = 0; j < Width; j++)
						{
							pixel = ECUbtm.GetPixel(j, i);
							Color pixelPrev;
							if (j > 0)
								pixelPrev = ECUbtm.GetPixel(j - 1, i);
							else
								pixelPrev = pixel;
							if (pixel.R == 0 && pixel.G == 0 && pixel.B == 0)                                                                                           // black - a.k.a walls
								lightSpaceCounter++;
							// Unlike calcBuildingArea, a gray pixel (the colour of an active
							// camera's dot) also counts as a boundary.
							if ((pixelPrev.R == 0 && pixelPrev.G == 0 && pixelPrev.B == 0) || pixelPrev.R == Color.Gray.R && pixelPrev.G == Color.Gray.G && pixelPrev.B == Color.Gray.B)                  // if one pixel is external and another is internal...
							{
								if (pixelPrev != pixel && !result)                                                                                   // if boundary crossed for the first time
								{
									// A crossing is ignored only if it lies inside the dot square
									// of every camera. With no cameras every crossing counts.
									if (camList.Count > 0)
									{
										foreach (Camera cam in camList)
										{
											if (!(j >= cam.getCameraLoc().X - camOffset && j <= cam.getCameraLoc().X + camOffset &&
												i >= cam.getCameraLoc().Y - camOffset && i <= cam.getCameraLoc().Y + camOffset))
											{
												checkTwo = true;
												break;
											}
											lightSpaceCounter++;
										}
									}
									else
										checkTwo = true;
									if (checkTwo)
									{
										result = true;                                                                                                  // say we've crossed over the boundary once (false to true)
										itPoint = j;                                                                                                    // record where we crossed it (we're going down the wall line!)
										lines++;                                                                                                        // increment our counter of how many times we've crossed the wall
										lightSpaceCounter = 0;
									}
								}
								else
								{
									//if not new boundary crossed, and still in boundary...
									if (pixelPrev != pixel & result)
									{
										endingPoint -= lightSpaceCounter;
										result = false;
										lines++;
										lightSpaceCounter = 0;
									}
								}
							}
							if (result)                                                                                                                   // if we've decided we're in a boundary, store the value it will "add up til" at end of loop iterative procedure
								endingPoint++;

						// Each span is checked as soon as its second crossing closes it, inside the column scan.
						// Pixels that are neither background nor black count as camera view, unless they fall
						// in a camera's dot square.
						if (lines % 2 == 0)                                                                                                               // if we've scanned 2 wall boundaries...
						{
							bool continueIt = false;
							for (int k = itPoint; k < itPoint + endingPoint; k++)                                                                               // iterate through set of pixels continuously until end of boundary (2nd wall of the two we crossed above)...
							{
								pixel = ECUbtm.GetPixel(k, i);
								if ((pixel.R != BackColor.R || pixel.G != BackColor.G || pixel.B != BackColor.B) && !(pixel.R == 0 && pixel.G == 0 && pixel.B == 0))            // if the pixel is NOT background color...
								{
									continueIt = false;
									foreach (Camera camera in camList)
									{
										if (k >= camera.getCameraLoc().X - camOffset && k <= camera.getCameraLoc().X + camOffset &&
											i >= camera.getCameraLoc().Y - camOffset && i <= camera.getCameraLoc().Y + camOffset)
										{
											continueIt = true;
											break;
										}
									}
									if (!continueIt)
									{
										camPixelCount++;                                                                                        // given we've found 2 walls, and we are here, we have traveled the same
																												//		distance we did in pixel space physically in screen space - we've scanned
																												//		all pixels on the camera's office floor.
									}
								}
							}
							endingPoint = 0;
						}
						}
						lines = 0;
						result = false;
						endingPoint = 0;
						checkTwo = false;
					}
					buildAreaNumlabel.Text = buildingArea.ToString();
					camAreaNumLabel.Text = camPixelCount.ToString();
					// A zero building area shows 0% instead of dividing by zero.
					if (buildingArea != 0)
					{
						if (camPixelCount / buildingArea >= 1)
							coverageNumLabel.Text = 100.ToString("F0") + '%';
						else
							coverageNumLabel.Text = ((camPixelCount / buildingArea) * 100).ToString("F0") + '%';
					}
					else
						coverageNumLabel.Text = "0%";
					statsBox.Visible = true;
				}
				else
				{
					MessageBox.Show("Your building is not a polygon, so the statistics could not be calculated. Please create a polygon and try again.", "Cannot Calculate FOV Error");
				}
			}
			else
			{
				MessageBox.Show("Cannot display statistics if you're not viewing the cameras' full FOV! Please enable the full FOV vision and try again.", "Cannot Display FOV Error");
			}
		}
		/// <summary>
		/// Counts floor pixels by scanning every row of the back buffer for pure black wall pixels
		/// and adding the gap between each pair of walls crossed. It reads whatever has been drawn
		/// so far, so it runs after the walls are in the buffer. A camera colour of pure black
		/// would also be taken as wall. buildingArea is 0 unless the walls form a closed loop.
		/// </summary>
		private void calcBuildingArea()
		{
			int lines = 0;
			int lightSpaceCounter = 0;
			bool result = false;
			int itPoint = 0;
			int endingPoint = 0;
			double pixelCount = 0;
			Color pixel = Color.Empty;
			if (polygonCheck())
			{
				for (int i = 0; i < Height; i++)
				{
					for (int j = 0; j < Width; j++)
					{
						pixel = ECUbtm.GetPixel(j, i);
						if (pixel.R == 0 && pixel.G == 0 && pixel.B == 0)                                                                                           // black - a.k.a walls
							lightSpaceCounter++;
						Color pixelPrev;
						if (j > 0)
							pixelPrev = ECUbtm.GetPixel(j - 1, i);
						else
							pixelPrev = pixel;
						// A span opens on the pixel right after a black run ends. It closes on the
						// pixel after the next black run, and that run's width (lightSpaceCounter)
						// is taken back off. Example: walls at x 100..109 and 300..309. The span
						// opens at x = 110, endingPoint reaches 200 by x = 309, and taking off 10
						// black pixels leaves 190, the pixels 110..299.
						if (pixelPrev.R == 0 && pixelPrev.G == 0 && pixelPrev.B == 0)                                                                               // if two pixels adjacent to one another are still black, we are in a boundary...
						{
							if (pixelPrev != pixel && !result)                                                                                  // if boundary crossed for the first time
							{
								result = true;                                                                                                  // say we've crossed over the boundary once (false to true)
								itPoint = j;                                                                                                    // record where we crossed it (we're going down the wall line!)
								lines++;                                                                                                        // increment our counter of how many times we've crossed the wall
								lightSpaceCounter = 0;
							}
							else
							{
								//if not new boundary crossed, and still in boundary...
								if (pixelPrev != pixel & result)
								{
									endingPoint -= lightSpaceCounter;
									result = false;
									lines++;
									lightSpaceCounter = 0;
								}
							}
						}
						if (result)                                                                                                                 // if we've decided we're in a boundary, store the value it will "add up til" at end of loop iterative procedure
							endingPoint++;
						// Only a completed pair adds its span. With 4 crossings in a row, the
						// spans 1-2 and 3-4 are added and the gap between 2 and 3 is not. A count
						// of 0 also passes this test but adds nothing, since endingPoint is then
						// 0.
						if (lines % 2 == 0)                                                                                                             // if we've scanned 2 wall boundaries...
						{
							for (int k = itPoint; k < itPoint + endingPoint; k++)                                                                       // iterate through set of pixels continuously until end of boundary (2nd wall of the two we crossed above)...
							{
								pixelCount++;                                                                                                           // given we've found 2 walls, and we are here, we have traveled the same
																																						//		distance we did in pixel space physically in screen space - we've scanned
																																						//		all pixels on the camera's office floor.
							}
							endingPoint = 0;
						}
					}
					// Crossing state resets for every row, so an unpaired crossing at the end of a
					// row adds nothing.
					lines = 0;
					result = false;
					endingPoint = 0;
				}
				this.buildingArea = pixelCount;                                                                                                     // set building area
			}
			else
				this.buildingArea = 0;                                                                                                              // otherwise, set to zero since we can't run the algorithm.
		}
		/// <summary>
		/// True when a walk from the first wall's point A, never revisiting a point, leads back to
		/// that start through a wall other than edges[0]. Example: walls A-B, B-C, C-A walk A to B
		/// to C, then C-A returns to A, so true. With only A-B and B-C the walk stalls at C and
		/// gives false. Walls off that loop are never looked at. It needs more than 2 points and at
		/// least one wall.
		/// </summary>
		private bool polygonCheck()
		{
			if (edges.Count == 0)
				return false;
			Point refPoint = edges[0].getPointA();                                                     // start at the 1st point.
			Point prev = Point.Empty;                                  // keep track of previous point.
			bool isLooped = false;                                      // whether or not it has looped back around. only true for polygons.
			bool polygonStat = false;                                   // if polygon loops back to start at all, it is a polygon.
			List<Point> usedPoints = new List<Point>();                 // holds what points we've already used.
			if (pointList.Count > 2)
			{
				while (!isLooped)                                       // while our refPoint still refers to a point that is not the 1st point in the structure...
				{
					usedPoints.Add(refPoint);                           // add that point to our list of points that have been used.
					prev = refPoint;                                    // previous point initially set to the first one.
					foreach (Edge edge in edges)
					{
						if (edge.getPointA() == refPoint)               // if edge's point A is the edge we are at...
						{
							if (!usedPoints.Contains(edge.getPointB()))         // if our usedPoints list already does not contain the point in
							{                                                   // Point B, then we can set refPoint to the value of Point B.
								refPoint = edge.getPointB();
								break;
							}
							else                                                // otherwise, i.e. if Point B HAS been used, AND point B is the 1st point,
							{                                                   // then we know we are done, and have a polygon, so we can end the while loop.
								if (edge.getPointB() == edges[0].getPointA() && edges.IndexOf(edge) != 0)
								{
									polygonStat = true;
									break;
								}
							}
						}
						else if (edge.getPointB() == refPoint)              // i.e. edge.getPointA() != refPoint, but edge.getPointB() == refPoint...
						{
							if (!usedPoints.Contains(edge.getPointA()))         // same as above, but for point A.
							{
								refPoint = edge.getPointA();
								break;
							}
							else
							{
								if (edge.getPointA() == edges[0].getPointA() && edges.IndexOf(edge) != 0)
								{
									polygonStat = true;
									break;
								}
							}
						}
					}
					// The walk stops when a pass over all walls leaves refPoint unchanged, either
					// after the loop closed or at a dead end.
					if (refPoint == prev)
						isLooped = true;
				}
				if (polygonStat)
					return true;
				else
					return false;
			}
			else
				return false;
		}
	}
}
