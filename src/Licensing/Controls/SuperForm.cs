/*
 * Holds the state of the licensing form. That state covers the panels, labels and buttons that
 * make up its frame, and the stacks and list that track pages shown and waiting. It also covers
 * the results still to be returned, two timers, cached fonts, the theme and context in use, and
 * flags for loading, showing, animating, closing, cancelling and disposal. The type declares these
 * fields and some private delegate types but no methods of its own.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaVex.Licensing.v3
{
    public sealed class SuperForm : Form
    {

        /// <summary>
        /// Each private delegate fixes one call shape, such as a bool disposing flag, a limit with
        /// a page id, or a TriBool with a params array of controls.
        /// </summary>
        private delegate void DisposeHandler(bool disposing);

        private delegate void ShowPageHandler(ISuperFormLimit limit, string pageId);

        private delegate void ShowPanelHandler(SuperFormPanel panel, bool push);

        private delegate void CloseWithResultHandler(FormResult result);

        private delegate DialogResult ShowDialogHandler(Form form);

        private delegate DialogResult ShowModalHandler();

        private delegate void ShowControlsHandler(TriBool show, params Control[] controls);

        /// <summary>
        /// NavigationStack, PendingPanels and ResultStack are non-generic Stacks, so every item
        /// comes back as object and must be cast to its panel or result type.
        /// </summary>
        internal readonly Stack NavigationStack;

        internal readonly FormRenderer Renderer;

        internal readonly FormBehavior Behavior;

        internal SuperFormPanel ContentPanel;
        internal GradientPanel TopGradientPanel;
        internal GradientPanel BottomGradientPanel;
        internal ShadowLabel TitleLabel;
        internal GradientPanel FooterPanel;
        internal GradientPanel SidePanel;
        internal ShadowLabel SubtitleLabel;

        internal ShadowLabel StatusLabel;

        internal BufferedPanel BackBufferPanel;

        internal BufferedPanel SecondaryBufferPanel;
        internal GradientPanel ButtonBarPanel;
        internal GradientPanel CaptionPanel;
        internal PictureBox LogoBox;
        internal SkinnedButton CloseButton;

        /// <summary>
        /// The two timers differ in kind: this System.Threading.Timer calls back on a thread-pool
        /// thread, while UiTimer, a Windows Forms timer, ticks on the UI thread.
        /// </summary>
        internal System.Threading.Timer AnimationTimer;

        internal readonly SecureLicenseContext LicenseContext;

        internal SuperFormTheme ActiveTheme;

        internal Font CachedMediumFont;

        internal Font CachedHeaderFont;

        internal FormResult PendingResult;

        internal bool IsClosing;

        internal SuperFormPanel ActivePanel;
        internal bool IsTransitioning;

        /// <summary>
        /// Like the stacks, this ArrayList holds its items as object.
        /// </summary>
        internal ArrayList PanelHistory;

        internal Stack PendingPanels;

        internal bool IsAnimating;

        internal bool IsShowing;

        internal Stack ResultStack;

        internal FormResult LastResult;

        internal int AnimationStep;

        internal bool IsDisposing;

        internal bool IsLoaded;

        internal System.Windows.Forms.Timer UiTimer;

        internal bool IsCancelled;
    }
}
