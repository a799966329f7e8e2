using System;
using System.Reflection;
using System.Windows;
using CalreVex.WaspClassLibrary;
using QuaviMex.PedometerReader;
using log4net;
using System.Text;
using Microsoft.VisualBasic.Devices;

namespace QuaviMex
{
    /// <summary>
    /// Interaction logic for AboutBox.xaml
    /// </summary>
    public partial class AboutBox : Window
    {
        /// <summary>
        /// Reads NumWasps, so wasps must not be null. Only the first connected hub's version is
        /// shown; with none connected the label reads "Not Connected".
        /// </summary>
        public AboutBox(WASPReader wasps)
        {
            InitializeComponent();
            // AssemblyTitle falls back to the executable's file name, so the title is never just
            // "About ".
            this.Title = String.Format("About {0}", AssemblyTitle);
            this.txtProductName.Text = AssemblyProduct;
            this.txtVersion.Text = String.Format("Version {0}", AssemblyVersion);
            this.txtCopyright.Text = AssemblyCopyright;
            ComputerInfo computerInfo = new ComputerInfo();
            // This text box shows the operating system's full name and version, not the assembly
            // company.
            this.txtCompanyName.Text = computerInfo.OSFullName + ", " + computerInfo.OSVersion;
            this.tbCopyRight.Text = AssemblyDescription + "\n\n" + copyrightInfo;
            txtHubVersion.Text = String.Format("Example HUB™ Version: {0}", wasps.NumWasps > 0 ? wasps.getWasps()[0].Version().ToString() : "Not Connected");
        }

        #region Assembly Attribute Accessors

        /// <summary>
        /// Uses the first title attribute only. An empty or missing title falls back to the file
        /// name from CodeBase, which is a URI string; only its last segment is kept.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Returns "" when the attribute is missing, so the constructor's concatenation never sees
        /// a missing value from this path.
        /// </summary>
        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        /// <summary>
        /// Returns "" when absent, so txtProductName is left blank rather than failing.
        /// </summary>
        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        /// <summary>
        /// Returns "" when absent; only the first attribute is read.
        /// </summary>
        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        /// <summary>
        /// Returns "" when absent; the constructor does not use this value.
        /// </summary>
        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        #endregion

        /// <summary>
        /// Every notice is followed by a blank line, so the text ends with two line breaks.
        /// </summary>
        public string copyrightInfo
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Copyright 2013 - 2016 Demo Works, LLC.");
                sb.AppendLine();
                sb.AppendLine("WASP to ANT+ Class Library © 2012 - 2016 CalreVex ");
                sb.AppendLine();
                sb.AppendLine("Report views © 2002-2016 Telerik, All Rights Reserved.");
                sb.AppendLine();
                sb.AppendLine("HidApi © 2009, Sam Sample, Sample Labs, used under terms of original license.");
                sb.AppendLine();
                sb.AppendLine("EPPlus used under terms of LGPL version 2.1. Source code available at http://epplus.codeplex.com or by written request to Example, Inc.");
                sb.AppendLine();
                return sb.ToString();
            }
        }
    }
}
