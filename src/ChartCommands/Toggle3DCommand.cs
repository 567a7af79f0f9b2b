/*
 * Toggles 3D settings on chart areas: 3D on or off, clustering, or right-angle axes, depending on
 * the command type. Execute flips the chosen setting on each selected chart area, or on every
 * chart area when nothing is selected. GetEnableState and GetToggleState report whether the item
 * is available and checked. With no context and no parameters they look only at the first chart
 * area; otherwise they look at the selected areas. Toggle3DGroup is a mixed item whose children
 * are the three individual toggles.
 */
namespace ChartCommands
{
    using System.Collections;
    using Dundas.Charting.WinControl;

    internal class Toggle3DCommand : ChartCommand
    {
        // Methods
        internal Toggle3DCommand(ChartCommandType type) : base(type)
        {
        }

        internal override CommandResult Execute(Command cmd, object selectedObject, string parameters)
        {
            // Selected elements are looked up as chart areas from the context object and the
            // parameters. An empty selection widens the command to every chart area.
            ArrayList objects = this.GetSelectedElements(cmd, selectedObject, parameters, ContextElementType.ChartArea);
            if (objects.Count == 0)
            {
                objects = this.GetAllChildElements(cmd, ContextElementType.ChartArea, false);
            }
            // Each element is cast to CommandVisibilityFilter, so a list holding any other type
            // throws here. Area is checked for null before use.
            foreach (CommandVisibilityFilter element in objects)
            {
                ChartArea area = element.Area;
                if (area != null)
                {
                    switch (commandType)
                    {
                        // Toggle3DGroup flips Enable3D just as Toggle3D does, so invoking the
                        // group item itself toggles 3D.
                        case ChartCommandType.Toggle3DGroup:
                        case ChartCommandType.Toggle3D:
                            // Each area is flipped on its own, so mixed states stay mixed: an area
                            // that is on and an area that is off become off and on.
                            area.Area3DStyle.Enable3D = !area.Area3DStyle.Enable3D;
                            break;

                        case ChartCommandType.Toggle3DClustered:
                            area.Area3DStyle.Clustered = !area.Area3DStyle.Clustered;
                            break;

                        case ChartCommandType.Toggle3DRightAngle:
                            area.Area3DStyle.RightAngleAxes = !area.Area3DStyle.RightAngleAxes;
                            break;

                        default:
                            break;
                    }
                }
            }
            return new CommandResult();
        }

        internal override bool GetEnableState(Command cmd, object context, string parameters)
        {
            Chart chart;
            // With neither context nor parameters the whole chart is checked, and only its first
            // chart area is read.
            if ((context == null) && (parameters == string.Empty))
            {
                chart = cmd.ChartUI.GetChart();
                switch (commandType)
                {
                    case ChartCommandType.Toggle3DGroup:
                        return true;

                    case ChartCommandType.Toggle3D:
                        return (chart.ChartAreas.Count != 0);

                    case ChartCommandType.Toggle3DClustered:
                        // Clustering and right-angle axes are enabled only when the first area
                        // already has 3D on. A chart with no areas disables them.
                        return ((chart.ChartAreas.Count > 0) && chart.ChartAreas[0].Area3DStyle.Enable3D);

                    case ChartCommandType.Toggle3DRightAngle:
                        return ((chart.ChartAreas.Count > 0) && chart.ChartAreas[0].Area3DStyle.Enable3D);
                }
                // In this branch any other command type is always enabled.
                return true;
            }
            ArrayList list = this.GetSelectedElements(cmd, context, parameters, ContextElementType.ChartArea);
            cmd.ChartUI.GetHitTestResult();
            // flag starts false for an empty selection, so every case that ANDs onto it is
            // disabled when nothing is selected.
            bool flag = list.Count > 0;
            switch (commandType)
            {
                case ChartCommandType.Toggle3DGroup:
                    return true;

                case ChartCommandType.Toggle3D:
                    return flag;

                case ChartCommandType.Toggle3DClustered:
                    // The item is enabled only when every selected area has 3D on. For example,
                    // areas with Enable3D true and false give true && true && false = false.
                    foreach (CommandVisibilityFilter element in list)
                    {
                        flag = flag && element.Area.Area3DStyle.Enable3D;
                    }
                    return flag;

                case ChartCommandType.Toggle3DRightAngle:
                    foreach (CommandVisibilityFilter element in list)
                    {
                        flag = flag && element.Area.Area3DStyle.Enable3D;
                    }
                    return flag;
            }
            return list.Count > 0;
        }

        protected internal override CommandInterfaceType GetCommandIType()
        {
            // The group reports Mixed here, unlike the load and save groups, which report
            // Container.
            if (this.GetCommandType() == ChartCommandType.Toggle3DGroup)
            {
                return CommandInterfaceType.Mixed;
            }
            return base.GetCommandIType();
        }

        protected internal override ChartCommandType[] GetSubCommandTypes()
        {
            if (commandType == ChartCommandType.Toggle3DGroup)
            {
                return new ChartCommandType[] { ChartCommandType.Toggle3D, ChartCommandType.Toggle3DClustered, ChartCommandType.Toggle3DRightAngle };
            }
            return base.GetSubCommandTypes();
        }

        internal override bool GetToggleState(Command cmd, object context, string parameters)
        {
            Chart chart;
            // As in GetEnableState, no context and no parameters means only the first chart area
            // is read.
            if ((context == null) && (parameters == string.Empty))
            {
                chart = cmd.ChartUI.GetChart();
                switch (commandType)
                {
                    case ChartCommandType.Toggle3DGroup:
                        // The group item is never shown as checked.
                        return false;

                    case ChartCommandType.Toggle3D:
                        return ((chart.ChartAreas.Count > 0) && chart.ChartAreas[0].Area3DStyle.Enable3D);

                    case ChartCommandType.Toggle3DClustered:
                        return ((chart.ChartAreas.Count > 0) && chart.ChartAreas[0].Area3DStyle.Clustered);

                    case ChartCommandType.Toggle3DRightAngle:
                        return ((chart.ChartAreas.Count > 0) && chart.ChartAreas[0].Area3DStyle.RightAngleAxes);
                }
                return true;
            }
            ArrayList list = this.GetSelectedElements(cmd, context, parameters, ContextElementType.ChartArea);
            cmd.ChartUI.GetHitTestResult();
            // The checked state is an AND over all selected areas. It is true only when at least
            // one area is selected and every one has the setting on. For example, two areas with
            // Clustered true and false show as unchecked.
            bool flag = list.Count > 0;
            switch (commandType)
            {
                case ChartCommandType.Toggle3DGroup:
                    return false;

                case ChartCommandType.Toggle3D:
                    foreach (CommandVisibilityFilter element in list)
                    {
                        flag = flag && element.Area.Area3DStyle.Enable3D;
                    }
                    return flag;

                case ChartCommandType.Toggle3DClustered:
                    foreach (CommandVisibilityFilter element in list)
                    {
                        flag = flag && element.Area.Area3DStyle.Clustered;
                    }
                    return flag;

                case ChartCommandType.Toggle3DRightAngle:
                    foreach (CommandVisibilityFilter element in list)
                    {
                        flag = flag && element.Area.Area3DStyle.RightAngleAxes;
                    }
                    return flag;
            }
            return flag;
        }

        internal override bool IsSupportState()
        {
            return true;
        }
    }
}
