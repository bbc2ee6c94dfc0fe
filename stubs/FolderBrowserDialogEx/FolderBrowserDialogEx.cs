// Stand-in for the FolderBrowserDialogEx dialog (not available here): the members that gkape calls,
// handing on to System.Windows.Forms.FolderBrowserDialog.
using System;
using System.Windows.Forms;

public class FolderBrowserDialogEx : IDisposable
{
    private readonly FolderBrowserDialog _dialog = new FolderBrowserDialog();

    public bool ShowNewFolderButton
    {
        get => _dialog.ShowNewFolderButton;
        set => _dialog.ShowNewFolderButton = value;
    }

    public Environment.SpecialFolder RootFolder
    {
        get => _dialog.RootFolder;
        set => _dialog.RootFolder = value;
    }

    public string Description
    {
        get => _dialog.Description;
        set => _dialog.Description = value;
    }

    public string SelectedPath
    {
        get => _dialog.SelectedPath;
        set => _dialog.SelectedPath = value;
    }

    public DialogResult ShowDialog() => _dialog.ShowDialog();

    public void Dispose() => _dialog.Dispose();
}
