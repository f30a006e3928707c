/*
 * Holds a record dated by NerkhDate for a PaziraeeUnit, with the unit's id, a unit object created
 * on first read and a list of item records created on first read. The ids and the related objects
 * are separate fields, so changing PaziraeeUnitId does not change ThePaziraeeUnit.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data 
{
	public class PaziraeeUnitNerkhDATA
	{
		private int _PaziraeeUnitNerkhId;
		public int PaziraeeUnitNerkhId
		{
		get
		{
		return _PaziraeeUnitNerkhId;
		}
		set
		{
		_PaziraeeUnitNerkhId = value;
		}
		}
		private int _PaziraeeUnitId;
		public int PaziraeeUnitId
		{
		get
		{
		return _PaziraeeUnitId;
		}
		set
		{
		_PaziraeeUnitId = value;
		}
		}
		PaziraeeUnitDATA _thePaziraeeUnit;
		public PaziraeeUnitDATA ThePaziraeeUnit
		{
		get
		{
		if((_thePaziraeeUnit == null))
		{
		_thePaziraeeUnit = new PaziraeeUnitDATA();
		}
		
		return _thePaziraeeUnit;
		}
		set
		{
		_thePaziraeeUnit = value;
		}
		}
		
		private DateTime _NerkhDate;
		public DateTime NerkhDate
		{
		get
		{
		return _NerkhDate;
		}
		set
		{
		_NerkhDate = value;
		}
		}
		
		private IList<PaziraeeUnitNerkhItemDATA> _thePaziraeeUnitNerkhItem;
		public IList<PaziraeeUnitNerkhItemDATA> ThePaziraeeUnitNerkhItem
		{
		// The first read creates an empty List and keeps it, so callers can add items without a
		// null check. Any IList assigned through the setter is returned as is, so Add works only
		// if that list allows it.
		get
		{
		if((_thePaziraeeUnitNerkhItem == null))
		{
		_thePaziraeeUnitNerkhItem = new List<PaziraeeUnitNerkhItemDATA>();
		}
		
		return _thePaziraeeUnitNerkhItem;
		}
		set
		{
		_thePaziraeeUnitNerkhItem = value;
		}
		}
		private byte[] _myTimeStamp;
		public byte[] MyTimeStamp
		{
		get
		{
		return _myTimeStamp;
		}
		set
		{
		_myTimeStamp = value;
		}
		}
		}
	}
