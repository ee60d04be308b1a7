// Stand-in for stdole (IPictureDisp), for Microsoft.VisualBasic.Compatibility.VB6.Support.ImageToIPictureDisp
// (the picture conversion ribbon getImage callbacks use) and for ClickOnce
// (System.Deployment.Application.ApplicationDeployment): the add-in is not deployed by ClickOnce here, so
// CurrentDeployment fails as it does for an add-in installed any other way.
using System;
using System.Drawing;

namespace stdole
{
    public interface IPictureDisp
    {
    }

    internal class PictureDisp : IPictureDisp
    {
        private readonly Image image;

        public PictureDisp(Image image)
        {
            this.image = image;
        }

        internal Image Image
        {
            get { return image; }
        }
    }
}

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public static class Support
    {
        // Returns an stdole.IPictureDisp holding the image (null for null).
        public static object ImageToIPictureDisp(Image image)
        {
            return image == null ? null : new stdole.PictureDisp(image);
        }
    }
}

namespace System.Deployment.Application
{
    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message)
            : base(message)
        {
        }
    }

    public sealed class ApplicationDeployment
    {
        private readonly Version currentVersion;

        private ApplicationDeployment(Version currentVersion)
        {
            this.currentVersion = currentVersion;
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application identity is not set: the application was not deployed by ClickOnce."); }
        }

        public Version CurrentVersion
        {
            get { return currentVersion; }
        }
    }
}
