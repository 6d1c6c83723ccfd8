/*
 * The vehicles screen: the vehicle list with its commands, bound to a VehicleViewModel. Closed is
 * the closing of the window that holds it.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace PatrolManagement.Views
{
	public partial class VehicleView1 : UserControl
	{
		public VehicleView1()
		{
			InitializeComponent();
		}

		public event EventHandler Closed
		{
			add { Window.GetWindow(this).Closed += value; }
			remove { Window.GetWindow(this).Closed -= value; }
		}
	}
}
