/*
 * Holds sixteen double values that a bound view can read and edit, each raising PropertyChanged
 * when its setter stores a different value. The twelve properties from oneP to fiftyPnd keep their
 * value exactly as given. CashinDrawer, TodayFloat, CalculatedTotal and NetTotal round each new
 * value to two decimal places before storing it. No property computes any other, so a caller must
 * set the totals itself.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace POSReports.End_Of_The_Day_Classes;

public class CashupPrint : INotifyPropertyChanged
{
    /// <summary>
    /// Backing fields start at zero and are written only by their property setters, so every change
    /// goes through the notification path.
    /// </summary>
    private double _oneP;
    private double _twoP;
    private double _fiveP;
    private double _tenP;
    private double _twentyP;
    private double _fiftyP;
    private double _onePnd;
    private double _twoPnd;
    private double _fivePnd;
    private double _tenPnd;
    private double _twentyPnd;
    private double _fiftyPnd;
    /// <summary>
    /// These four fields always hold values rounded to two decimals by their setters.
    /// </summary>
    private double _CashinDrawer;
    private double _TodayFloat;
    private double _CalculatedTotal;
    private double _NetTotal;

    public double oneP
    {
        get => _oneP;
        set
        {
            // Setting the value a property already holds raises no event, which stops repeated or
            // echoed writes from a binding from firing again. Because NaN never equals itself,
            // assigning NaN raises the event every time.
            if (_oneP != value)
            {
                _oneP = value;
                NotifyPropertyChanged(nameof(oneP));
            }
        }
    }

    public double twoP
    {
        get => _twoP;
        set
        {
            if (_twoP != value)
            {
                _twoP = value;
                NotifyPropertyChanged(nameof(twoP));
            }
        }
    }

    public double fiveP
    {
        get => _fiveP;
        set
        {
            if (_fiveP != value)
            {
                _fiveP = value;
                NotifyPropertyChanged(nameof(fiveP));
            }
        }
    }

    public double tenP
    {
        get => _tenP;
        set
        {
            if (_tenP != value)
            {
                _tenP = value;
                NotifyPropertyChanged(nameof(tenP));
            }
        }
    }

    public double twentyP
    {
        get => _twentyP;
        set
        {
            if (_twentyP != value)
            {
                _twentyP = value;
                NotifyPropertyChanged(nameof(twentyP));
            }
        }
    }

    public double fiftyP
    {
        get => _fiftyP;
        set
        {
            if (_fiftyP != value)
            {
                _fiftyP = value;
                NotifyPropertyChanged(nameof(fiftyP));
            }
        }
    }

    public double onePnd
    {
        get => _onePnd;
        set
        {
            if (_onePnd != value)
            {
                _onePnd = value;
                NotifyPropertyChanged(nameof(onePnd));
            }
        }
    }

    public double twoPnd
    {
        get => _twoPnd;
        set
        {
            if (_twoPnd != value)
            {
                _twoPnd = value;
                NotifyPropertyChanged(nameof(twoPnd));
            }
        }
    }

    public double fivePnd
    {
        get => _fivePnd;
        set
        {
            if (_fivePnd != value)
            {
                _fivePnd = value;
                NotifyPropertyChanged(nameof(fivePnd));
            }
        }
    }

    public double tenPnd
    {
        get => _tenPnd;
        set
        {
            if (_tenPnd != value)
            {
                _tenPnd = value;
                NotifyPropertyChanged(nameof(tenPnd));
            }
        }
    }

    public double twentyPnd
    {
        get => _twentyPnd;
        set
        {
            if (_twentyPnd != value)
            {
                _twentyPnd = value;
                NotifyPropertyChanged(nameof(twentyPnd));
            }
        }
    }

    public double fiftyPnd
    {
        get => _fiftyPnd;
        set
        {
            if (_fiftyPnd != value)
            {
                _fiftyPnd = value;
                NotifyPropertyChanged(nameof(fiftyPnd));
            }
        }
    }

    public double CashinDrawer
    {
        get => _CashinDrawer;
        set
        {
            if (_CashinDrawer != value)
            {
                // The change test uses the unrounded input, so with 10.5 stored, setting 10.501
                // passes the test, stores Math.Round(10.501, 2) = 10.5 again and still raises the
                // event. Math.Round with no mode argument rounds a midpoint to the even digit.
                _CashinDrawer = Math.Round(value, 2);
                NotifyPropertyChanged(nameof(CashinDrawer));
            }
        }
    }

    public double TodayFloat
    {
        get => _TodayFloat;
        set
        {
            if (_TodayFloat != value)
            {
                _TodayFloat = Math.Round(value, 2);
                NotifyPropertyChanged(nameof(TodayFloat));
            }
        }
    }

    public double CalculatedTotal
    {
        get => _CalculatedTotal;
        set
        {
            if (_CalculatedTotal != value)
            {
                _CalculatedTotal = Math.Round(value, 2);
                NotifyPropertyChanged(nameof(CalculatedTotal));
            }
        }
    }

    public double NetTotal
    {
        get => _NetTotal;
        set
        {
            if (_NetTotal != value)
            {
                _NetTotal = Math.Round(value, 2);
                NotifyPropertyChanged(nameof(NetTotal));
            }
        }
    }

    /// <summary>
    /// Nullable because it stays null until a listener subscribes.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Every caller passes its name through nameof, so the CallerMemberName default is never used
    /// here. It would name the calling member if the argument were left out.
    /// </summary>
    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        // With no subscribers the event is null, and the method returns without doing anything.
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
