using System;
using System.Collections.Generic;

namespace MIRAVEL.Measurement
{
    /// <summary>
    /// Keeps two measuring points at most; SetParameter must succeed before a computation, because
    /// mR and mYm are only set there.
    /// </summary>
    public class MeasurementDamage : Interface.IMeasurementDamage
    {
        private Interface.MeasuringPoint[] mPoint = new Interface.MeasuringPoint[2];
        Interface.MeasurementXML mMeasurementXML = new Interface.MeasurementXML();

        private double mDiameter;
        private string mTractor;
        private bool mCentered;
        private string mWheelset;
        private Interface.EWheelType mWheeltype;
        private bool mLiftAvailable;
        private double mHeightOfStroke;
        private double mTotalHeight;
        private int mCamConnector;
        private int mHeightPosition;
        private bool mTractorAttachment;

        private double mYm;
        private double mR;                                                              //Radius of the sensed sewer

        private List<Interface.STractorSetup> mTractorSetup;

        private int mRadius;
        private int mMeasPointCount;                                                    // Counter for the number of meas. points

        private bool mXmlOk;

        const int PARAM_OK = 0;
        const int XML_ERR = -1;
        const int TRACTOR_ERR = -2;
        const int WHEELSETUP_ERR = -3;
        const int CAMSETUP_ERR = -4;
        const int PARAM_ERR = -5;

        public MeasurementDamage()
        {
            mTractorSetup = new List<Interface.STractorSetup>();

            try
            {
                // A failed read is retried by SetParameter instead of failing construction.
                mXmlOk = mMeasurementXML.readTractorSetup(ref mTractorSetup);
            }
            catch
            {
                mXmlOk = false;
            }
        }

        /******************************************************************/
        /*
         * sets the parameters of an examined sewer
         * 
         * input arguments:
         * 
         * aDiameter - diameter of the sewer
         * aTractor - tractor-name
         * aCentered - 1 if centered laser-unit is used otherwise 0
         * aWheelset - name of the wheel set
         * aHeightOfStroke - height of the stroke which was performed once before measuring
         * aLiftAvailable - true means that the camera can be lifted upwards
         * aTractorAttachment - is tractor attachment necessary (wood saddle ..)
         * aCamConnector - is the camera mounted on the left or right side of the tractor
         * aHeightPosition - up or down position of the crawler in relation to camera position
         * 
         * 
         * returns PARAM_OK if everything is OK
         * 			XML_ERR - error loading XML
         *          TRACTOR_ERR - error while finding tractor
         *          WHEELSETUP_ERR - error while loading wheel set
         *          CAMSETUP_ERR - error while finding setup defined by the parameters
         *          PARAM_ERR - invalid param settings
        */

        public int SetParameter(double aDiameter, string aTractor, bool aCentered, bool aLiftAvailable,
            double aHeightOfStroke, string aWheelset, Interface.EWheelType aWheeltype,
            bool aTractorAttachment, int aCamConnector, int aHeightPosition)
        {
            mDiameter = aDiameter;
            mTractor = aTractor;
            mCentered = aCentered;
            mWheelset = aWheelset;
            mWheeltype = aWheeltype;
            mLiftAvailable = aLiftAvailable;
            mHeightOfStroke = aHeightOfStroke;
            mCamConnector = aCamConnector;
            mHeightPosition = aHeightPosition;
            mTractorAttachment = aTractorAttachment;

            // Reset so a centered setup, which searches no wheel set, never keeps the radius of a
            // previous call.
            mRadius = 0;

            if (mXmlOk == false)                                                    // reload Xml file if there was not success on first try
            {
                mXmlOk = mMeasurementXML.readTractorSetup(ref mTractorSetup);             // read xml file and fill "mTractorSetup" 
                if (mXmlOk == false)                                                   // return error if xml-file loading fails
                    return XML_ERR;
            }

            return calcTotalHeightOfStroke();
        }

        // IMeasurementDamage (MIRAVEL.Measurement.Interface) reports errors by exceptions: XmlException when measurement.xml cannot be read
        void Interface.IMeasurementDamage.SetParameter(double aDiameter, string aTractor, bool aCentered, bool aLiftAvailable,
            double aHeightOfStroke, string aWheelset, Interface.EWheelType aWheeltype,
            bool aTractorAttachment, int aCamConnector, int aHeightPosition)
        {
            int ret = SetParameter(aDiameter, aTractor, aCentered, aLiftAvailable, aHeightOfStroke, aWheelset, aWheeltype, aTractorAttachment, aCamConnector, aHeightPosition);
            if (ret == XML_ERR)
                throw new System.Xml.XmlException("measurement.xml");
            if (ret != PARAM_OK)
                throw new ArgumentException("SetParameter: error " + ret);
        }


        /******************************************************************/
        /*
         * calculates the total height of the stroke 
         * 
         * input arguments:
         * 
         * mDiameter - diameter of the sewer
         * mTractor - tractor-name
         * mCentered - 1 if centered laser-unit is used otherwise 0
         * mWheelset - name of the wheel set
         * mLiftAvailable - true means that camera can be lifted upwards
         * mHeightOfStroke - height of the stroke which was performed once before measuring
         * mTractorAttachment - is tractor attachment necessary (wood saddle ..)
         * mCamConnector - is the camera mounted on the left or right side of the tractor
         * mHeightPosition - up or down position of the crawler in relation to camera position
         *
         * output
         * mTotalHeight - calculated height of the stroke
         *
         * return
         *
		* returns PARAM_OK if everything is OK
         * 			XML_ERR - error loading XML
         *          TRACTOR_ERR - error while finding tractor
         *          WHEELSETUP_ERR - error while loading wheel set
         *          CAMSETUP_ERR - error while finding setup defined by the parameters
         *          PARAM_ERR - invalid param settings
          */

        private int calcTotalHeightOfStroke()
        {
            double oad = -1;                                            // outer axial distance
            double track = -1;                                          // track data
            double totalHeightOfStroke;                                 // result value
            bool foundTractor = false;
            bool foundCamSetup = false;
            bool foundWheelSetup = false;


            if (mCentered == true)
            {
                // A centered unit is placed on the pipe axis, so no tractor data is needed.
                mTotalHeight = mDiameter / 2;
            }
            else
            {
                for (int i = 0; i < mTractorSetup.Count; i++)
                {
                    if (mTractorSetup[i].TractorName == mTractor)
                    {
                        foundTractor = true;
                        // Each tractor entry starts from "not found", so values from an earlier
                        // entry with the same name cannot mix in.
                        track = -1;
                        oad = -1;
                        for (int j = 0; j < mTractorSetup[i].CameraSetup.Count; j++)
                        {
                            if (mTractorSetup[i].CameraSetup[j].CamConnector == mCamConnector
                                && mTractorSetup[i].CameraSetup[j].HeightPosition == mHeightPosition
                                && mTractorSetup[i].CameraSetup[j].Lift == mLiftAvailable
                                && mTractorSetup[i].CameraSetup[j].TractorAttachment == mTractorAttachment
                                )
                            {
                                foundCamSetup = true;
                                oad = mTractorSetup[i].CameraSetup[j].OAD;
                                break;
                            }
                        }

                        for (int j = 0; j < mTractorSetup[i].WheelSetup.Count; j++)
                        {
                            if (mTractorSetup[i].WheelSetup[j].WheelName == mWheelset
                                && mTractorSetup[i].WheelSetup[j].Wheeltype == mWheeltype
                                && mTractorSetup[i].WheelSetup[j].TractorAddOn == mTractorAttachment)
                            {
                                foundWheelSetup = true;
                                mRadius = mTractorSetup[i].WheelSetup[j].Radius;
                                track = mTractorSetup[i].WheelSetup[j].Track;
                                break;
                            }
                        }

                        // Stops at the first entry with the same name that has both a camera and a
                        // wheel match; otherwise a later entry with that name is searched as well.
                        if ((track > 0) && (oad > 0))
                            break;

                    }  // if( mTractorSetup[i].TractorName ...
                }  // for( int i=0; ....

                // A tractor found with both setups, but with a track or OAD of exactly zero,
                // passes this test and goes on to the calculation.
                if ((track < 0) || (oad < 0))
                {
                    if (foundTractor == false)
                        return TRACTOR_ERR;
                    if (foundCamSetup == false)
                        return CAMSETUP_ERR;
                    if (foundWheelSetup == false)
                        return WHEELSETUP_ERR;

                    return PARAM_ERR;
                }

                if (!Double.IsNaN(track) && !Double.IsNaN(mRadius) && !Double.IsNaN(oad))
                {
                    // The square root below needs a diameter greater than the track; equal values
                    // are also rejected.
                    if (mDiameter <= track)
                        return PARAM_ERR;
                    // The first two terms are the depth of the wheel contact below the pipe axis:
                    // R minus the distance of a chord of length track from the centre. Example:
                    // diameter 300, track 200 give 150 - 0.5*sqrt(90000 - 40000) ≈ 38.2, plus OAD
                    // and wheel radius.
                    totalHeightOfStroke = ((mDiameter / 2) - 0.5 * Math.Sqrt(4 * Math.Pow((mDiameter / 2), 2) - (track * track))) + (oad + mRadius);
                }
                else
                    return PARAM_ERR;

                mTotalHeight = totalHeightOfStroke + mHeightOfStroke;
                if (mTotalHeight > mDiameter)
                    return PARAM_ERR;
            }  // if(mCentered == 1)

            mR = mDiameter / 2;     // radius
            // Positive when the rotation point is below the pipe axis, negative above it, and 0
            // for a centered unit.
            mYm = mR - mTotalHeight;     //  Yoffset from radius of tube to the center point of rotation


            return PARAM_OK;
        }

        /******************************************************************/
        /*
         * checks if angles are allowed
         *
         *  input arguments
         * 
         * aRotationAngle - rotation angle
         * aPanAngle - pan angle
         * 
         * 
        */


        public bool IsValidMeasuringPoint(double aRotationAngle, double aPanAngle)
        {
            // Rejects a zero pan, which gives a division by zero in the X calculation, and rejects
            // a third point, for which the two-slot array has no room.
            if (mMeasPointCount < 2 && aPanAngle != 0)
                return true;
            else
                return false;

        }

        /******************************************************************/
        /*
         * sets the raw values of an measured point in degree
         * 
         * input arguments
         * 
         * aRotationAngle - rotation angle
         * aPanAngle  - pan angle
         
         * 
         * returns false if the maximum of points was reached

        */


        public bool SetMeasuringPoint(double aRotationAngle, double aPanAngle)
        {
            double rotAngle = aRotationAngle * (Math.PI / 180);
            double panAngle = aPanAngle * (Math.PI / 180);
            // Normalises both angles into [-PI, PI]; the validity check below still uses the raw
            // degree values.
            checkAngle(ref rotAngle, ref panAngle);

            if (IsValidMeasuringPoint(aRotationAngle, aPanAngle))
            {
                mPoint[mMeasPointCount].panAngle = panAngle;
                mPoint[mMeasPointCount].rotAngle = rotAngle;
                mPoint[mMeasPointCount].x = 0;          // not calculated so far
                mPoint[mMeasPointCount].y = 0;          // not calculated so far
                mPoint[mMeasPointCount].r12 = 0;
                mMeasPointCount++;
                return true;
            }

            return false;
        }

        void Interface.IMeasurementDamage.SetMeasuringPoint(double aRotationAngle, double aPanAngle)
        {
            if (!SetMeasuringPoint(aRotationAngle, aPanAngle))
                throw new Exceptions.InvalidMeasuringPointException();
        }

        // checks if panAngle ist between +PI and -PI and if rotAngle is between +PI and -PI

        private void checkAngle(ref double aRotAngle, ref double aPanAngle)
        {
            while (aRotAngle < -Math.PI)
                aRotAngle += 2 * Math.PI;
            while (aRotAngle > Math.PI)
                aRotAngle -= 2 * Math.PI;
            while (aPanAngle < -Math.PI)
                aPanAngle += 2 * Math.PI;
            while (aPanAngle > Math.PI)
                aPanAngle -= 2 * Math.PI;
        }

        private bool calcMeasPointCoordinates(double aRotAngle, double aPanAngle, ref double aX, ref double aY, ref double aR12)
        {
            double r12;
            double X;
            double Y;
            double e;

            double yPointingDirection;

            // With mYm 0, as for a centered unit, the sign is taken as positive so that the
            // forward and backward branches stay defined.
            int sgn_mYm = Math.Sign(mYm);

            if (sgn_mYm == 0)
                yPointingDirection = 1;
            else
                yPointingDirection = sgn_mYm;

            //first calculate the Point in the basic position

            e = Math.Sqrt(Math.Pow(mYm * Math.Cos(aRotAngle), 2) - (mYm * mYm - mR * mR));                          // calculate distance between point of rotation

            if (Double.IsNaN(e))
                return false;

            // The branches split by the half of the rotation circle, the viewing direction and the
            // sign of mYm. Y comes out as an angle around the pipe that is later scaled by mR, so
            // it unrolls the pipe wall into a flat strip.
            if (aRotAngle >= -Math.PI / 2 && aRotAngle <= Math.PI / 2)               // -90° > rotAngle < 90° 
            {

                if (yPointingDirection * aPanAngle >= 0)         // look in same direction as measurement (forward)
                {
                    if (mYm >= 0)
                        r12 = Math.Abs(mYm * Math.Cos(aRotAngle) + e);
                    else
                        r12 = Math.Abs(mYm * Math.Cos(aRotAngle + Math.PI) + e);

                    if (r12 >= Math.Sqrt(mYm * mYm + mR * mR))
                    {
                        if (mYm >= 0)
                            Y = (Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR));
                        else
                        {
                            if (aRotAngle >= 0)
                                Y = (-Math.PI) + ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                            else
                                Y = Math.PI + ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                        }
                    }
                    else
                    {
                        if (aRotAngle < 0)
                        {
                            if (mYm >= 0)
                                Y = -3 * (Math.PI) / 2 + Math.Acos(r12 * Math.Sin(aRotAngle) / mR);
                            else
                            {
                                Y = -1 * ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                            }
                        }
                        else
                        {
                            if (mYm >= 0)
                                Y = Math.PI - ((Math.PI / 2) - Math.Acos(r12 * Math.Sin(aRotAngle) / mR));
                            else
                                Y = -1 * ((Math.PI / 2) - Math.Acos(r12 * Math.Sin(aRotAngle) / mR));
                        }
                    }
                }
                else
                {
                    if (mYm >= 0)
                        r12 = Math.Abs(mYm * Math.Cos(aRotAngle + Math.PI) + e);
                    else
                        r12 = Math.Abs(mYm * Math.Cos(aRotAngle) + e);


                    if (aRotAngle >= 0)                                                         // -180° > rotangle < 0°
                    {
                        if (r12 >= Math.Sqrt(mYm * mYm + mR * mR))
                            Y = -Math.PI - (-(Math.PI / 2) + Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                        else
                        {
                            if (yPointingDirection > 0)
                                Y = -Math.PI + ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                            else
                                Y = (Math.PI / 2) - Math.Acos(r12 * Math.Sin(aRotAngle) / mR);
                        }
                    }
                    else
                    {
                        if (r12 >= Math.Sqrt(mYm * mYm + mR * mR))
                            Y = Math.PI - (-(Math.PI / 2) + Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                        else
                        {
                            if (mYm > 0)
                                Y = +Math.PI + ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                            else
                                Y = ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                        }

                    }

                }
            }
            else                                                                                    // -180° < rotAngle  > -90° OR rotangle > 90°
            {
                if (yPointingDirection * aPanAngle >= 0)                                           // look in same direction    (forward)
                {
                    if (mYm >= 0)
                        r12 = Math.Abs(-mYm * Math.Cos(aRotAngle) - e);
                    else
                        r12 = Math.Abs(-mYm * Math.Cos(aRotAngle + Math.PI) - e);

                    if (aRotAngle >= 0)
                    {
                        if (r12 >= Math.Sqrt(mYm * mYm + mR * mR))
                            Y = Math.PI - ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                        else
                        {
                            if (mYm >= 0)
                                Y = Math.PI - ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                            else
                                Y = -1 * ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                        }
                    }
                    else
                    {
                        if (r12 >= Math.Sqrt(mYm * mYm + mR * mR))
                            Y = -Math.PI - ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                        else
                        {
                            if (mYm >= 0)
                                Y = -Math.PI - ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                            else
                                Y = ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                        }

                    }

                }
                else                                                                                   // look in opposite  direction (backward)
                {
                    if (mYm >= 0)
                        r12 = Math.Abs(-mYm * Math.Cos(aRotAngle + Math.PI) - e);
                    else
                        r12 = Math.Abs(-mYm * Math.Cos(aRotAngle) - e);

                    if (aRotAngle >= 0)
                    {
                        if (r12 >= Math.Sqrt(mYm * mYm + mR * mR))
                        {
                            if (mYm >= 0)
                                Y = -(Math.PI) / 2 + Math.Acos((r12 * Math.Sin(aRotAngle) / mR));
                            else
                                Y = (Math.PI) / 2 + Math.Acos((r12 * Math.Sin(aRotAngle) / mR));
                        }
                        else
                        {
                            if (mYm >= 0)
                                Y = -Math.PI + ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                            else
                                Y = ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                        }

                    }
                    else
                    {
                        if (r12 >= Math.Sqrt(mYm * mYm + mR * mR))
                        {
                            if (mYm >= 0)
                                Y = -1 * ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                            else
                                Y = -Math.PI - ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                        }
                        else
                        {
                            if (mYm >= 0)
                                Y = Math.PI + ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                            else
                                Y = ((Math.PI / 2) - Math.Acos((r12 * Math.Sin(aRotAngle) / mR)));
                        }

                    }

                }

            }


            // X is the distance along the pipe axis; the sign of the pan only chooses the
            // direction of tan, so X is positive for forward and backward views alike.
            if (aPanAngle >= 0)
                X = r12 / Math.Tan(aPanAngle);
            else
                X = -r12 / Math.Tan(aPanAngle);

            // Turns the wall angle into arc length on the unrolled wall.
            Y = mR * Y;


            aX = X;
            aY = Y;
            aR12 = r12;



            return true;
        }



        /******************************************************************/
        /*
         * calculates the damage; set the measuring points before using this method. 
         * 
         * output argument
         * 
         * aDamageSize - calculated damage size in meter
         * returns true if everything is ok otherwise false
        */

        public bool ComputeDamage(ref double aDamageSize)
        {
            aDamageSize = 0;
            if (mMeasPointCount == 2)
            {

                for (int i = 0; i < 2; i++)
                {
                    if (calcMeasPointCoordinates(mPoint[i].rotAngle, mPoint[i].panAngle, ref mPoint[i].x, ref mPoint[i].y, ref mPoint[i].r12) == false)
                        return false;
                }
                // Euclidean distance on the unrolled wall, where x runs along the pipe and y
                // around it.
                aDamageSize = Math.Sqrt(Math.Pow(Math.Abs(mPoint[0].x - mPoint[1].x), 2) + Math.Pow(Math.Abs(mPoint[0].y - mPoint[1].y), 2));

                // If the two points are more than half the circumference apart, the shorter way
                // goes across the seam. One point is shifted by PI * mDiameter to measure that
                // way.
                if (Math.Abs(mPoint[0].y - mPoint[1].y) > (Math.PI * mDiameter / 2))
                {
                    if (mPoint[0].y < 0)
                    {
                        aDamageSize = Math.Sqrt(Math.Pow(Math.Abs(mPoint[0].x - mPoint[1].x), 2) + Math.Pow(Math.Abs(mPoint[0].y + Math.PI * mDiameter - mPoint[1].y), 2));
                    }
                    else
                    {
                        aDamageSize = Math.Sqrt(Math.Pow(Math.Abs(mPoint[0].x - mPoint[1].x), 2) + Math.Pow(Math.Abs(mPoint[0].y - (mPoint[1].y + Math.PI * mDiameter)), 2));

                    }
                }
                else
                {
                    aDamageSize = Math.Sqrt(Math.Pow(Math.Abs(mPoint[0].x - mPoint[1].x), 2) + Math.Pow(Math.Abs(mPoint[0].y - mPoint[1].y), 2));
                }
                return true;
            }
            else
                return false;


        }




        /// <summary>
        /// Measures an object from point 0 on the wall and point 1 pointing at its far end, using
        /// the law of cosines. Both pans must lie on the same side of 90°.
        /// </summary>
        public bool ComputeObject(ref double aObjectSize)
        {
            aObjectSize = 0;

            // Reads the pan angles before checking the count; they come from earlier
            // SetMeasuringPoint calls or are still zero.
            if ((Math.Abs(mPoint[0].panAngle) >= Math.PI / 2 && Math.Abs(mPoint[1].panAngle) < Math.PI / 2)
                || (Math.Abs(mPoint[0].panAngle) < Math.PI / 2 && Math.Abs(mPoint[1].panAngle) >= Math.PI / 2) )
                return false;
  
            if (mMeasPointCount == 2)
            {
                 if (calcMeasPointCoordinates(mPoint[0].rotAngle, mPoint[0].panAngle, ref mPoint[0].x, ref mPoint[0].y, ref mPoint[0].r12) == false)
                        return false;

                 // Uses only the coordinates of point 0; only the pan and rotation of point 1
                 // enter the calculation.
                 double a = Math.Abs(mPoint[0].x) * Math.Tan(mPoint[1].panAngle);     // horizontal offset from derived location to real location
                 double o;                                                             // angle between the point of rotation and x deviation (panangle)

                 if (mPoint[0].rotAngle >= 0 && mPoint[0].panAngle >= 0)
                 {
                     o = mPoint[0].rotAngle - mPoint[1].rotAngle;
                        if(mPoint[1].panAngle < 0)
                            o = Math.PI - o;
                 }
                 else if (mPoint[0].rotAngle < 0 && mPoint[0].panAngle < 0)
                 {
                     o = mPoint[1].rotAngle - mPoint[0].rotAngle;
                        if(mPoint[1].panAngle >= 0)
                            o = Math.PI - o;
                 }
                 else if (mPoint[0].rotAngle >= 0 && mPoint[0].panAngle < 0)
                 {
                        o = mPoint[0].rotAngle - mPoint[1].rotAngle;
                        if (mPoint[1].panAngle >= 0)
                            o = Math.PI - o;
                 }
                 else if (mPoint[0].rotAngle < 0 && mPoint[0].panAngle >= 0)
                 {
                     o = mPoint[1].rotAngle - mPoint[0].rotAngle;
                        if(mPoint[1].panAngle < 0)
                            o = Math.PI - o;
                 }
                 else
                     return false;

                 // Folds the angle into [0, PI] so the cosine term uses the inner angle.
                 if (o >= Math.PI)
                     o = 2 * Math.PI - o;

                 o = Math.Abs(o);
                 aObjectSize = Math.Sqrt(a*a + mPoint[0].r12*mPoint[0].r12 - 2*Math.Abs(a)*mPoint[0].r12*Math.Cos(o));

                return true;
            }
            else
                return false;


        }


        /******************************************************************/
        /*
         * get the index of the next measuring point ( 1 - point1, 2 - point2, 0 - all points set)
        */

        public int GetNextMeasPointIdx()
        {
            // A 1-based index for the UI, while mMeasPointCount is 0-based.
            if (mMeasPointCount == 2)
                return 0;
            else
                return mMeasPointCount + 1;

        }

        /******************************************************************/
        /*
         * reset the measuring points
        */

        public void ResetMeasuringPoints()
        {
            // Only the counter is reset; the stored angles stay until they are overwritten.
            mMeasPointCount = 0;
        }

    }
}
