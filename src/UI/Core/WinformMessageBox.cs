/*
 * Shows user messages as Windows Forms message boxes, with the icon chosen by the message type.
 * OnMessage casts the question type to MessageBoxButtons and shows the dialog. For questions only,
 * it maps the dialog result back into the args' response, then passes the args to the base
 * handler. The constructor flag decides whether InnerLogWriter returns MessageLogger's writer or
 * null.
 */
using System;
using System.Windows.Forms;
using GallaTor.Common;
using GallaTor.Extensions;

namespace GallaTor.UI.Core;

/// <summary>
/// Represents a Windows Forms implementation of user message dialogs.
/// </summary>
public sealed class WinformMessageBox : BaseUserMessage
{
    /// <summary>
    /// Set once in the constructor; when false, InnerLogWriter yields null.
    /// </summary>
    private readonly bool _logMessage;
    /// <summary>
    /// Initializes a new instance of the <see cref="WinformMessageBox" /> class.
    /// </summary>
    /// <param name="logMessage"><c>true</c> to log messages that this instance processes.</param>
    public WinformMessageBox(bool logMessage) => _logMessage = logMessage;
    /// <summary>
    /// Gets the log writer for this instance, to receive messages that it processes.
    /// </summary>
    protected override BaseLogWriter InnerLogWriter => _logMessage ? MessageLogger.LogWriter : null;
    /// <inheritdoc />
    protected override void OnMessage(UserMessageEventArgs eMessageArgs)
    {
        ArgumentNullException.ThrowIfNull(eMessageArgs);
        // The cast is unchecked, so QuestionType values must match MessageBoxButtons values by
        // number.
        var buttons = (MessageBoxButtons)eMessageArgs.QuestionType;
        DialogResult dResult;
        switch (eMessageArgs.TypeMessage)
        {
            case UserMessageType.Information:
                MessageBox.Show(eMessageArgs.Message, eMessageArgs.Titre, buttons, MessageBoxIcon.Information);
                break;
            case UserMessageType.Warning:
                MessageBox.Show(eMessageArgs.Message, eMessageArgs.Titre, buttons, MessageBoxIcon.Warning);
                break;
            case UserMessageType.Question:
                dResult = MessageBox.Show(eMessageArgs.Message, eMessageArgs.Titre, buttons, MessageBoxIcon.Question,
                                          MessageBoxDefaultButton.Button1, default);
                // Only the Question branch sets Reponse. Results not listed here, such as None,
                // fall to Aucune.
                eMessageArgs.Reponse = dResult switch
                {
                    DialogResult.Abort => UserMessageResponse.Abort,
                    DialogResult.Cancel => UserMessageResponse.Cancel,
                    DialogResult.Ignore => UserMessageResponse.Ignore,
                    DialogResult.Retry => UserMessageResponse.Retry,
                    DialogResult.No => UserMessageResponse.No,
                    DialogResult.Yes => UserMessageResponse.Yes,
                    DialogResult.OK => UserMessageResponse.OK,
                    _ => UserMessageResponse.Aucune
                };
                break;
            case UserMessageType.Error:
                MessageBox.Show(eMessageArgs.Message, eMessageArgs.Titre, buttons, MessageBoxIcon.Error);
                break;
            // Critical messages get the same Error icon as Error messages.
            case UserMessageType.Critical:
                MessageBox.Show(eMessageArgs.Message, eMessageArgs.Titre, buttons, MessageBoxIcon.Error);
                break;
            default:
                // An unknown type throws here, so base.OnMessage is never reached for it.
                throw new InvalidOperationException(CB_UI_Core.WinformMessageBox_OnMessage_InvalidOperationException_TypeMessage.ToFormatInvariant(eMessageArgs.TypeMessage));
        } // switch
        // This runs after the dialog has closed, so for questions the base handler receives args
        // with Reponse already filled in.
        base.OnMessage(eMessageArgs);
    } // OnMessage()

} // class
