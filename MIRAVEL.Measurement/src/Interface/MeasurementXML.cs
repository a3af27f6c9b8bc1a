/*
 * Loads measurement.xml and turns two of its root sections into data objects. Each method loads
 * and parses the file on its own, so they can be called in any order. readClassificationData
 * builds an array of value ranges, each with a DN code, from the Classification section. It
 * reports any failure with a message box and an XmlException. readTractorSetup builds camera
 * setups, wheel sets and adjusted sets for each TractorSetup entry, where each adjusted set refers
 * back to wheel sets of the same tractor by position, and it reports failure only by returning
 * false.
 */
using System;
using System.Collections.Generic;

namespace MIRAVEL.Measurement.Interface
{
    /// <summary>
    /// Values from measurement.xml
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MeasurementXML
    {

        /// <summary>
        /// Reads the Classification child nodes into ranges; each child must have lower, upper and
        /// DN elements. Every failure shows a message and ends in an XmlException instead of
        /// returning false.
        /// </summary>
        public bool readClassificationData(ref ClassifyRange[] aClassifyRange)
        {
            // Counts ranges over all Classification sections and also serves as the success test
            // after the loop.
            int j = 0;
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // A relative path, so the file is looked up against the current working directory.
                // A missing file throws and ends in the catch below.
                doc.Load("measurement.xml");
                System.Xml.XmlElement root = doc.DocumentElement;

                // If several Classification nodes exist, a later one replaces the array while j
                // keeps counting, so the index can run past its end.
                foreach (System.Xml.XmlNode node1 in root.ChildNodes)
                {
                    if (node1.Name == "Classification")
                    {
                        // SelectNodes with * yields only element children, so the array is sized
                        // to exactly the number of range elements.
                        System.Xml.XmlNodeList ranges = node1.SelectNodes("*");
                        aClassifyRange = new ClassifyRange[ranges.Count];
                        foreach (System.Xml.XmlNode node in ranges)
                        {
                            aClassifyRange[j] = new ClassifyRange(Convert.ToDouble(node["lower"].InnerText.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator)),
                                Convert.ToDouble(node["upper"].InnerText.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator)),
                                Convert.ToInt32(node["DN"].InnerText));
                            j++;

                        }

                    }

                }
                // A missing or empty Classification section counts as an error.
                if (j == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Error loading 'measurement.xml'");
                    // Thrown inside the try, so the catch below shows the message a second time
                    // and replaces this exception with a new one.
                    throw new System.Xml.XmlException();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Error loading 'measurement.xml'");
                // The new XmlException carries no message or inner exception, so callers cannot
                // tell a missing file from a bad value.
                throw new System.Xml.XmlException();
            }
            // True is the only value returned; failure shows only as the exception.
            return true;
        }

        /// <summary>
        /// Appends to the caller's list without clearing it. A tractor is added only after all its
        /// parts have parsed, so on failure the list keeps the tractors added before it and lacks
        /// the failing one and every later one.
        /// </summary>
        [
        System.Runtime.InteropServices.ComVisible(false)]
        public bool readTractorSetup(ref List<STractorSetup> aTractorSetup)
        {

            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load("measurement.xml");
                System.Xml.XmlElement root = doc.DocumentElement;

                // Sections other than TractorSetup are ignored, and several TractorSetup sections
                // all add to the same list.
                foreach (System.Xml.XmlNode node1 in root.ChildNodes)
                {
                    if (node1.Name == "TractorSetup")
                    {

                        // ChildNodes also yields XML comment nodes, whose element lookups return
                        // null, so a comment among these entries makes the read fail.
                        foreach (System.Xml.XmlNode node2 in node1.ChildNodes)
                        {
                            STractorSetup tmpTractor = new STractorSetup();
                            // Every child of TractorSetup must have Tractor, CameraSetup,
                            // WheelSetup and AdjustedSets; a missing one throws a null reference
                            // that is caught below.
                            tmpTractor.TractorName = node2["Tractor"].InnerText;

                            tmpTractor.CameraSetup = new List<SCameraSetup>();
                            // Every CameraSetup child must carry CamConnector, HeightPosition,
                            // OAD, TractorAttachment and Lift, or the read fails.
                            foreach (System.Xml.XmlNode node3 in node2["CameraSetup"].ChildNodes)
                            {
                                SCameraSetup tmpCamera = new SCameraSetup();

                                // Convert.ToInt32 rejects decimal text such as 12.5 with a
                                // FormatException, which ends the whole read with false.
                                tmpCamera.CamConnector = Convert.ToInt32(node3["CamConnector"].InnerText);
                                tmpCamera.HeightPosition = Convert.ToInt32(node3["HeightPosition"].InnerText);
                                // OAD and Radius must be whole numbers in the file, while Track
                                // may have decimals.
                                tmpCamera.OAD = Convert.ToInt32(node3["OAD"].InnerText);
                                // Any value other than yes or Yes, including YES, counts as false.
                                switch (node3["TractorAttachment"].InnerText)
                                {
                                    case "yes":
                                    case "Yes":
                                        tmpCamera.TractorAttachment = true;
                                        break;
                                    case "no":
                                    case "No":
                                        tmpCamera.TractorAttachment = false;
                                        break;
                                    default:
                                        tmpCamera.TractorAttachment = false;
                                        break;
                                }

                                switch (node3["Lift"].InnerText)
                                {
                                    case "yes":
                                    case "Yes":
                                        tmpCamera.Lift = true;
                                        break;
                                    case "no":
                                    case "No":
                                        tmpCamera.Lift = false;
                                        break;
                                    default:
                                        tmpCamera.Lift = false;
                                        break;
                                }
                                tmpTractor.CameraSetup.Add(tmpCamera);

                            }


                            tmpTractor.WheelSetup = new List<SWheelSetup>();
                            foreach (System.Xml.XmlNode node4 in node2["WheelSetup"].ChildNodes)
                            {
                                SWheelSetup tmpWheel = new SWheelSetup();

                                tmpWheel.WheelName = node4["Wheel"].InnerText;
                                tmpWheel.Radius = Convert.ToInt32(node4["Radius"].InnerText);
                                // Same dot-to-separator replacement as in readClassificationData,
                                // so a Track of 120.5 also parses in a comma culture.
                                tmpWheel.Track = Convert.ToDouble(node4["Track"].InnerText.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator));
                                tmpWheel.Index = Convert.ToInt32(node4["Index"].InnerText);
                                // The file's TractorAttachment flag for a wheel set is stored as
                                // TractorAddOn.
                                switch (node4["TractorAttachment"].InnerText)
                                {
                                    case "yes":
                                    case "Yes":
                                        tmpWheel.TractorAddOn = true;
                                        break;
                                    case "no":
                                    case "No":
                                        tmpWheel.TractorAddOn = false;
                                        break;
                                    default:
                                        tmpWheel.TractorAddOn = false;
                                        break;
                                }
                                // Unknown names map to EWheelType.Unknown instead of failing, so
                                // such wheel sets match only an Unknown request.
                                switch (node4["Wheeltype"].InnerText)
                                {
                                    case "Rim":
                                        tmpWheel.Wheeltype = EWheelType.Rim;
                                        break;
                                    case "Profile":
                                        tmpWheel.Wheeltype = EWheelType.Profile;
                                        break;
                                    case "Granulate":
                                        tmpWheel.Wheeltype = EWheelType.Granulate;
                                        break;
                                    case "Pneumatic":
                                        tmpWheel.Wheeltype = EWheelType.Pneumatic;
                                        break;
                                    default:
                                        tmpWheel.Wheeltype = EWheelType.Unknown;
                                        break;
                                }

                                tmpTractor.WheelSetup.Add(tmpWheel);
                            }




                            // AdjustedSets must be parsed after WheelSetup, because each WheelIdx
                            // below indexes this tractor's finished wheel list.
                            tmpTractor.IntendedSetup = new List<SIntendedSetup>();
                            foreach (System.Xml.XmlNode node5 in node2["AdjustedSets"].ChildNodes)
                            {
                                SIntendedSetup intSetTmp = new SIntendedSetup();
                                // DN must be an integer and Material is kept as raw text; a
                                // missing element fails the read.
                                intSetTmp.DN = Convert.ToInt32(node5["DN"].InnerText);
                                intSetTmp.Material = node5["Material"].InnerText;
                                intSetTmp.WheelSetup = new List<SWheelSetup>();
                                // Lift gets one entry for each wheel reference, added in the same
                                // iteration, so Lift[k] belongs to WheelSetup[k].
                                intSetTmp.Lift = new List<bool>();

                                foreach (System.Xml.XmlNode wheelIntended in node5["Wheelset"].ChildNodes)
                                {
                                    int tmpIdx = Convert.ToInt32(wheelIntended["WheelIdx"].InnerText);
                                    // WheelIdx in the file is 1-based and refers to list order,
                                    // not to the Index element; 0 or a value beyond the wheel
                                    // count throws and fails the whole read.
                                    intSetTmp.WheelSetup.Add(tmpTractor.WheelSetup[tmpIdx-1]);                          // Attention "-1"
                                    switch (wheelIntended["Lift"].InnerText)
                                    {
                                        case "yes":
                                        case "Yes":
                                            intSetTmp.Lift.Add(true);
                                            break;
                                        case "no":
                                        case "No":
                                            intSetTmp.Lift.Add(false);
                                            break;
                                        default:
                                            intSetTmp.Lift.Add(false);
                                            break;
                                    }
                                }

                                tmpTractor.IntendedSetup.Add(intSetTmp);
                            }

                            aTractorSetup.Add(tmpTractor);

                        }

                    }

                }
            }
            catch
            {
                // Any exception, including a missing file, ends here without a message, unlike
                // readClassificationData.
                return false;
            }

            // Also returned when the file has no TractorSetup section, which leaves the list
            // unchanged.
            return true;
        }

    }
}
