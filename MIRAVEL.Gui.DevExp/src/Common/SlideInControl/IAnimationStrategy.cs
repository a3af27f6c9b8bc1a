namespace MIRAVEL.Gui.DevExp.Common.SlideInControl
{
    /// <summary>
    /// Die IAnimationStratgy interface kapselt die Logik des öffnens und schließens eines Controls.
    /// </summary>
    public interface IAnimationStrategy
    {
        /// <summary>
        /// Methode für das öffnen des Controls
        /// </summary>
        /// <param name="animationTime">Animationsdauer</param>
        /// <returns>true - wenn erfolgreich geöffnet wurde, sonst false</returns>
        bool OpenAnimation(int animationTime);

        /// <summary>
        /// Methode für das schließen des Controls.
        /// </summary>
        /// <param name="animationTime">Animationsdauer</param>
        /// <returns>true - wenn erfolgreich geschlossen wurde, sonst false</returns>
        bool CloseAnimation(int animationTime);
    }
}
