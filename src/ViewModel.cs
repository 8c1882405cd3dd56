/*
 * Supplies chart data: ViewModel's constructor builds a fixed list of four Model points and a
 * table of random integers. Model raises PropertyChanged after each setter stores its value, so
 * bound views refresh. ViewModel implements no change notification, so replacing Loading or Table
 * later is not seen by bindings.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data;

namespace XamdatachartExample
{
	public class Model:INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached; with none, the change passes silently.
		/// </summary>
		public void OnPropertyChanged(string PropertyName) 
		{
			if(PropertyChanged !=null)
			{
				PropertyChanged(this,new PropertyChangedEventArgs(PropertyName));
			}
		}
			int _hog;
			public int Hog 
			{
				get{ return _hog;}
				set{_hog=value;
				OnPropertyChanged("Hog");
				}
			}
			
			int _sag;
			public int Sag 
			{
				get{ return _sag;}
				set{ _sag=value;
				OnPropertyChanged("Sag");
				}
			}
			double _scale;
			public double Scale 
			{
				get { return _scale; }
				set { _scale = value;
				OnPropertyChanged("Scale");
				}
			}

	}
    public class ViewModel
    {
        public ObservableCollection<Model> _Loading;
        public ObservableCollection<Model> Loading
        {
            get { return _Loading; }
            set { _Loading = value; }
        }

        public DataTable _table;
        public DataTable Table
        {
            get { return _table; }
            set { _table = value; }
        }



        public ViewModel() 
        {
            _Loading =
                     new ObservableCollection<Model>()
                    {
                        new Model(){Hog = 0, Sag = 1000, Scale=0.1},
                        new Model(){Hog = 1000, Sag = 4000, Scale=0.2},
                        new Model(){Hog = 2000, Sag = 6000, Scale=0.3},
                        new Model(){Hog = 0, Sag = 9000, Scale=0.4}
                    };
            this._table = CreateTable(3, 100);
           
            
        }

        public DataTable CreateTable(int columns, int rows)
        {
            DataTable table = new DataTable();
            Random rnd = new Random();
            //quick way to add columns
            for (int i = 0; i < columns; i++)
            {
                // Columns are named by index, "Column 0" to "Column n-1", and the fill loop below
                // looks values up by that same name.
                table.Columns.Add(new DataColumn("Column " + i, typeof(int)));
            }
            for (int i = 0; i < rows; i++)
            {
                DataRow newRow = table.NewRow();
                for (int j = 0; j < columns; j++)
                {
                    // Next(max) returns 0 to max-1, so row i gets values below 1000*i; row 0
                    // always gets 0, and row 3 draws from 0 to 2999.
                    newRow["Column " + j] = rnd.Next(1000 * i);
                }
                table.Rows.Add(newRow);
            }
            return table;
        }
    }
}
