/*
 * Declares an empty class in the ValtaRia.Utils namespace; it has no members.
 */
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using System.Windows;
using Carpa.FormView;
using PeldaRa.Report;
using GraspProxy.CarpaServer.WCFService;

namespace ValtaRia.Utils
{
	public class BusinessClientUtils
	{
	}
}
