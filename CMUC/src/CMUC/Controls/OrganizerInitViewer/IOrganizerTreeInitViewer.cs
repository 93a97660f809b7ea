namespace CMUC.Controls.OrganizerInitViewer
{
    /// <summary>
    /// Contract for strategies that set up an organizer TreeList's initial expansion, its bulk
    /// expand or collapse, and its focus.
    /// </summary>
    public interface IOrganizerTreeInitViewer
    {
        void InitView();

        void SetMyOrgarnizerRootExpanded();

        void SetAllExpandedView(bool bSet);

        void SetFocusNodeVisible(string aMyName);


        int FirstExpandeFlag { get; set; }
    }
}
