/*
 * Declares an internal enum of eight named constants numbered 0 through 7.
 */
using System;
using SAS.Tasks.Toolkit;
using SAS.Tasks.Toolkit.Controls;
using SAS.Tasks.Toolkit.Helpers;
using System.Windows.Forms;
using SAS.EG.ProjectElements;

namespace SAS.Tasks.TaskStats
{
    /// <summary>
    /// Each value is set explicitly, so members keep their numbers even if declarations are
    /// reordered.
    /// </summary>
    enum columnOrder
    {
        Ordinal = 0,
        Name = 1,
        Type = 2,
        User = 3,        
        Time = 4,
        ModifiedDate = 5,
        CreateDate = 6,
        HasError = 7
    }
}
