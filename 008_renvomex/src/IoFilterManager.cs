/*
 * Edits IO filter definitions: XML-serialized IoFilter objects that map spreadsheet columns, by
 * name or by position, onto properties of an object class. All editing goes through the Filter
 * field. A new-filter menu entry or the open action replaces it, then points five binding sources
 * at it, its Lookups, its two mapping lists and the properties available for its FilterType.
 * Include and exclude buttons copy selected properties into the mapping lists or remove rows from
 * them. The lookup check box keeps Lookups in step. Save commits open grid edits and writes to
 * FileName, asking for a path only while none is known.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraSpreadsheet.Commands;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using enolasoapclient;
using System.Security.AccessControl;
using DevExpress.XtraSpreadsheet;
using welnerio;

namespace renvomex
{
    /// <summary>
    /// Main form for the management of IO filter definition xml files.
    /// </summary>
    public class IoFilterManager : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Private fields

        //! Filter definition instance that is currently being edited.
        private IoFilter Filter;

        //! The base form title.
        private string Title = "IO filter file";

        //! The filename of the filter definition xml file that is currently beeing edited.
        private string FileName = "";
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public IoFilterManager()
        {
            // Builds every control, binding source and ribbon item, and attaches the handlers
            // below. Filter stays null until a new-filter entry or the open action assigns it.
            // FileName starts empty, so the first save shows a dialog.
            InitializeComponent();
        }

        #endregion

        #region Button event handlers

        /// <summary>
        /// Creates a new filter definition for subject object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Enevt parameters.</param>
        private void BtnNewFilterSubject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every new-filter handler builds the same defaults: one expected column, column names
            // significant, column count checked and the first row holding column names. Each also
            // gets an empty Lookups list, so the lookup tab and the lookup check box have a list
            // to add to. FileName and the form title are left as they are, so a following save
            // writes to the file last opened or saved, without a dialog.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelSubject,
                FirstLineContainsColumnNames = true,
                FilterClass = "Subject",
                Lookups = new List<FilterLookup>()
            };
            // Pointing this source at the new object refreshes every editor on the first tab,
            // since each one is bound to a property of it. lookupItemsBindingSource needs no
            // assignment here because it reads Items from the current row of
            // filterLookupBindingSource.
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            // Only the Subject filter fills the available-properties list from GetSubjectColumns;
            // every other new-filter handler and the open action call GetColumns with the filter
            // type. This one list feeds both the by-name and the by-position property grids.
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetSubjectColumns();
            // MappingByName and MappingByPosition are not set in the initializer, yet the include
            // buttons call Add on them, so they must already exist on a fresh IoFilter. The grids
            // edit these very lists, and their contents are what gets serialized.
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Saves the current filter definition to its defined xml file.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnSaveFilterFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Pending cell edits in the mapping views are committed before saving so the
            // serialized filter holds what the user sees on screen.
            columnByNameMappingView.CloseEditor();
            // CloseEditor only ends the in-place editor; UpdateCurrentRow then posts the focused
            // row to its list. Both calls are needed for each view, or a ColumnName, default or
            // mandatory value still being typed would be missing from the file.
            columnByNameMappingView.UpdateCurrentRow();
            ColumnByPositionMappingView.CloseEditor();
            ColumnByPositionMappingView.UpdateCurrentRow();
            // A non-empty FileName comes from an earlier open or save, and in that case the filter
            // is written straight back over that file without any dialog.
            if (null != FileName && FileName.Length > 0)
            {
                if(null != Filter)
                {
                    // While no filter has been created or opened, this branch writes nothing.
                    Filter.XMLSerializeToFile(FileName);
                }
            }
            else
            {
                // With no known path, a save dialog asks for one. It offers only files with the
                // filter definition extension, which the open dialog uses too, so saved files can
                // be opened again.
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "Io filter files|*.aldedorIoFilterDefinition";
                    dlg.Title = "Saving filter to disk";
                    // Only OK continues; cancelling leaves FileName empty and the title unchanged,
                    // so the next save asks again.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen path is kept, so every later save overwrites this file
                        // without asking until another file is opened.
                        FileName = dlg.FileName;
                        Text = string.Format("{0} - {1}", Title, FileName);
                        if (null != Filter)
                        {
                            Filter.XMLSerializeToFile(FileName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads a new filter definition from a xml file form disk.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnOpenFilterFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opening replaces the whole editing state: path, title, Filter and every binding
            // source. Unsaved changes to the previous filter are dropped without a prompt.
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Io filter files|*.aldedorIoFilterDefinition";
                dlg.Title = "Loading filter from disk";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // FileName and the title are set before the file is read. If deserializing
                    // throws, the form keeps the old Filter while the path and title already name
                    // the new file.
                    FileName = dlg.FileName;
                    // The title is the base Title, a dash and the full path, for example "IO
                    // filter file - D:\f.aldedorIoFilterDefinition".
                    Text = string.Format("{0} - {1}", Title, FileName);
                    Filter = IoFilter.XMLDeserializeFromFile(FileName);
                    // A deserialized filter can come back with Lookups null. It gets an empty list
                    // before binding, because the lookup grid and the lookup check box handler
                    // both call methods on this list.
                    if (null == Filter.Lookups)
                    {
                        Filter.Lookups = new List<FilterLookup>();
                    }
                    ioFilterBindingSource.DataSource = Filter;
                    filterLookupBindingSource.DataSource = Filter.Lookups;
                    // The available properties follow the FilterType stored in the file. For a
                    // subject filter this calls GetColumns, not the GetSubjectColumns used when a
                    // Subject filter is created new.
                    classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
                    // Mapping rows appear in file order, and by-position rows keep the
                    // ColumnPosition values stored in the file; the next include continues from
                    // their maximum.
                    filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
                    filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
                }
            }
        }

        /// <summary>
        /// Copies the selected property from the available properties to the column to property mapping by name.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnT2Incl_Click(object sender, EventArgs e)
        {
            // Selected rows are first resolved into objects so that the selection is fixed before
            // Filter.MappingByName changes. With nothing selected, the method returns without
            // touching the grids.
            List<ClassPropertyDescription> availablePropertyList = new List<ClassPropertyDescription>();
            // GetSelectedRows yields view row handles of the multi-select property grid on the
            // name tab; GetRow turns each handle into its ClassPropertyDescription.
            foreach (int idx in ClassPropertyDescriptionView1.GetSelectedRows())
            {
                availablePropertyList.Add(ClassPropertyDescriptionView1.GetRow(idx) as ClassPropertyDescription);
            }
            if (availablePropertyList.Count == 0)
            {
                return;
            }
            foreach(ClassPropertyDescription available in availablePropertyList)
            {
                // Each selected property becomes a new mapping with an empty ColumnName, which the
                // user then types in the mapping grid. A property that is already mapped is added
                // again, so selecting it twice over two clicks gives two rows.
                Filter.MappingByName.Add(new FilterColumnByNameMapping() 
                { 
                    ColumnName = "",
                    PropertyName = available.PropertyName,
                    PropertyDescription = available.PropertyDescription
                });
            }
            // ResetBindings(false) makes the bound grid reread the whole list, so rows added
            // straight to Filter.MappingByName appear. The false argument says the item properties
            // themselves are unchanged.
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByNameMappingBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Removes the selected property from the mapping by column name.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnT2Excl_Click(object sender, EventArgs e)
        {
            // Rows are collected as objects before anything is removed. Removing shifts row
            // handles, so a handle read after a removal could point at a different row.
            List<FilterColumnByNameMapping> columnList = new List<FilterColumnByNameMapping>();
            foreach (int idx in  columnByNameMappingView.GetSelectedRows())
            {
                columnList.Add(columnByNameMappingView.GetRow(idx) as FilterColumnByNameMapping);
            }
            if (columnList.Count == 0)
            {
                return;
            }
            foreach (FilterColumnByNameMapping column in columnList)
            {
                // Removing a mapping leaves Filter.Lookups alone, so a lookup created for that
                // column through the lookup check box stays on the lookup tab.
                Filter.MappingByName.Remove(column);
            }
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByNameMappingBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Copies the selected property from the available properties to the column to property mapping by position.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnT3Incl_Click(object sender, EventArgs e)
        {
            // Works like the by-name include, but reads the selection from the property grid on
            // the position tab, which shares classPropertyDescriptionBindingSource with the name
            // tab.
            List<ClassPropertyDescription> availablePropertyList = new List<ClassPropertyDescription>();
            foreach (int idx in ClassPropertyDescriptionView2.GetSelectedRows())
            {
                availablePropertyList.Add(ClassPropertyDescriptionView2.GetRow(idx) as ClassPropertyDescription);
            }
            if (availablePropertyList.Count == 0)
            {
                return;
            }
            // Properties are appended in the order GetSelectedRows returns them, and that order
            // decides which property gets which next position.
            foreach (ClassPropertyDescription available in availablePropertyList)
            {
                // ColumnPosition is 1-based and follows the highest position mapped at the moment
                // of each add, so it is re-read inside the loop. Example: with positions 1 and 3
                // mapped and 3 selected properties, the new rows get positions 4, 5 and 6.
                Filter.MappingByPosition.Add(new FilterColumnByPositionMapping() 
                { 
                    PropertyName = available.PropertyName,
                    PropertyDescription = available.PropertyDescription,
                    ColumnPosition = Filter.MappingByPosition.Select(m => m.ColumnPosition).DefaultIfEmpty().Max() + 1
                });
            }
            // Same refresh as on the name tab; without it the grid would not show rows added
            // directly to Filter.MappingByPosition.
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
            filterColumnByPositionMappingBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Removes the selected property from the mapping by column position.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnT3Excl_Click(object sender, EventArgs e)
        {
            // Removing rows does not renumber the rest. With positions 1, 2 and 3 mapped and row 2
            // removed, 1 and 3 remain and the next include gives 4, because new positions come
            // only from the current maximum.
            List<FilterColumnByPositionMapping> columnList = new List<FilterColumnByPositionMapping>();
            foreach (int idx in ColumnByPositionMappingView.GetSelectedRows())
            {
                columnList.Add(ColumnByPositionMappingView.GetRow(idx) as FilterColumnByPositionMapping);
            }
            if (columnList.Count == 0)
            {
                return;
            }
            foreach (FilterColumnByPositionMapping column in columnList)
            {
                // Each removal takes the mapping object collected above, not a row handle, so
                // earlier removals cannot shift what is removed next.
                Filter.MappingByPosition.Remove(column);
            }
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
            filterColumnByPositionMappingBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Creates a new filter definition for Law case object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnNewFilterLawCase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reached from the law case submenu (barSubItem2). Same defaults as every other
            // new-filter handler; only FilterType ExcelLawCase and the class text differ.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelLawCase,
                FirstLineContainsColumnNames = true,
                FilterClass = "Law case",
                Lookups = new List<FilterLookup>()
            };
            // The order of these five assignments matches every other new-filter handler and the
            // open action; a new handler needs all five, or a grid keeps showing the previous
            // filter's lists.
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for Law case duty object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnNewFilterLawCaseDuty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Law case submenu entry. Sets FilterType ExcelLawCaseDuty, and GetColumns below
            // supplies the properties for that type.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelLawCaseDuty,
                FirstLineContainsColumnNames = true,
                FilterClass = "Law case duty",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for Law case duty payment object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnNewFilterLawCaseDutyPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Law case submenu entry for FilterType ExcelLawCaseDutyPayments; otherwise it is
            // identical to the other new-filter handlers.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelLawCaseDutyPayments,
                FirstLineContainsColumnNames = true,
                FilterClass = "Law case duty payment",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for Law case subject object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Attached to barButtonItem1, the first entry of the law case submenu. Sets FilterType
            // ExcelLawSubject with the class text "Law case subjects".
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelLawSubject,
                FirstLineContainsColumnNames = true,
                FilterClass = "Law case subjects",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for law case invitation feedback object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnNewFilterLawCaseActionInvitationFeedback_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Law case submenu entry. Uses FilterType ExcelLawCaseActionInvitation_01 as the type
            // the available properties are looked up by.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelLawCaseActionInvitation_01,
                FirstLineContainsColumnNames = true,
                FilterClass = "Law case invitation feedback",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for law case revokation object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnNewFilterCaseRevokationList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Law case submenu entry for FilterType ExcelLawCaseRevoked; the class text is only
            // what the class field shows and what is saved.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelLawCaseRevoked,
                FirstLineContainsColumnNames = true,
                FilterClass = "Law case revokation",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for law case softagreement object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnNewFilterCaseSoftAgreementList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Law case submenu entry for FilterType ExcelLawCaseSoftAgreement.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelLawCaseSoftAgreement,
                FirstLineContainsColumnNames = true,
                FilterClass = "Law case soft agreement",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for law case selection object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnNewLawCaseSelection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Law case submenu entry; FilterType is the enum member ExeclLawCaseSoftSelection,
            // spelled as it stands in IoFilterTypes.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExeclLawCaseSoftSelection,
                FirstLineContainsColumnNames = true,
                FilterClass = "Law case selection",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for law case external collector report object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnNewLawExternalCollectorReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Law case submenu entry for FilterType ExcelLawCaseExternalCollectorReport.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelLawCaseExternalCollectorReport,
                FirstLineContainsColumnNames = true,
                FilterClass = "Law case external collector report",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for law case activation object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnNewFilterCaseActivationList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Law case submenu entry for FilterType ExcelLawCaseActivated.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelLawCaseActivated,
                FirstLineContainsColumnNames = true,
                FilterClass = "Law case activation",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for manual invitation registration object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnNewFilterManualInvitation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Last entry of the law case submenu, for FilterType ExcelLawManualInvitation with the
            // class text "Register manual invitations".
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelLawManualInvitation,
                FirstLineContainsColumnNames = true,
                FilterClass = "Register manual invitations",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for SKU import object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnSkuImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // First entry of the warehouse submenu (barSubItem3). Sets FilterType
            // ExcelWmsSkuImport.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelWmsSkuImport,
                FirstLineContainsColumnNames = true,
                FilterClass = "SKU import",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for warehouse delivery order import object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnWmsDeliveryOrderImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Warehouse submenu entry for FilterType ExcelWmsDeliveryOrderImport.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelWmsDeliveryOrderImport,
                FirstLineContainsColumnNames = true,
                FilterClass = "Delivery order import",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for delivery documents import object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnWmsDeliveryDocumentImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Warehouse submenu entry for FilterType ExcelWmsDeliveryDocumentImport.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelWmsDeliveryDocumentImport,
                FirstLineContainsColumnNames = true,
                FilterClass = "Delivery documents import",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for pickup order import object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnWmsPickupOrderImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Warehouse submenu entry for FilterType ExcelWmsPickupOrderImport.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelWmsPickupOrderImport,
                FirstLineContainsColumnNames = true,
                FilterClass = "Pickup order import",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for pickup documents import object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnWmsPickupDocumentImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Warehouse submenu entry for FilterType ExcelWmsPickupDocumentImport.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelWmsPickupDocumentImport,
                FirstLineContainsColumnNames = true,
                FilterClass = "Pickup documents import",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for warehouse locations import object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnWmsWarehouseLocationsImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Last warehouse submenu entry, for FilterType ExcelWmsWarehouseLocationsImport.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelWmsWarehouseLocationsImport,
                FirstLineContainsColumnNames = true,
                FilterClass = "Warehouse locations import",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for outgoing accounting documents import object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnAccOutgoingDocumentsImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Accounting submenu (barSubItem4) entry for FilterType ExcelAccOutgoingDocuments; the
            // menu lists it second.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelAccOutgoingDocuments,
                FirstLineContainsColumnNames = true,
                FilterClass = "Outgoing accounting documents",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for accounting plan import object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnAccAccountingPlanImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Accounting submenu entry for FilterType ExcelAccAccountingPlan; the menu lists it
            // first.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelAccAccountingPlan,
                FirstLineContainsColumnNames = true,
                FilterClass = "Accounting plan",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }

        /// <summary>
        /// Creates a new filter definition for BRIRENEX shipments import object IO.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void BtnBrirenexShipmentsFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only entry of the BtnBRIRENEXSubmenu submenu. Sets FilterType
            // ExcelBrirenexShipmentsImport.
            Filter = new IoFilter()
            {
                ColumnCount = 1,
                ColumnNamesMatters = true,
                ControllByColumnCount = true,
                FilterType = IoFilterTypes.ExcelBrirenexShipmentsImport,
                FirstLineContainsColumnNames = true,
                FilterClass = "BRIRENEX shipments",
                Lookups = new List<FilterLookup>()
            };
            ioFilterBindingSource.DataSource = Filter;
            filterLookupBindingSource.DataSource = Filter.Lookups;
            classPropertyDescriptionBindingSource.DataSource = ClassPropertyDescription.GetColumns(Filter.FilterType);
            filterColumnByNameMappingBindingSource.DataSource = Filter.MappingByName;
            filterColumnByPositionMappingBindingSource.DataSource = Filter.MappingByPosition;
        }
        #endregion

        #region Custom event handlers

        /// <summary>
        /// Event handler for adding a new lookup object to the vocabulary.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void filterLookupBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Supplies the object that the lookup grid's navigator adds, with an Items list
            // already present. lookupItemsBindingSource reads Items of the current lookup, so a
            // new lookup always has a list to show and add to. Name is left unset here.
            e.NewObject = new FilterLookup()
            {
                Items = new List<FilterLookupItem>()
            };
        }

        /// <summary>
        /// Event handler for adding a new lookup item to the lookup vocabulary item.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void lookupItemsBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The item grid adds new rows at the bottom; each gets a fresh FilterLookupItem whose
            // Key and Value are edited in the grid. The item goes into Items of the lookup focused
            // in the left grid.
            e.NewObject = new FilterLookupItem();
        }

        /// <summary>
        /// Identifies properties that are linked to a lookup vocabulary.
        /// </summary>
        /// <param name="sender">Object causing the event.</param>
        /// <param name="e">Event parameters.</param>
        private void isLookupEdit_CheckedChanged(object sender, EventArgs e)
        {
            // complete pending edits
            columnByNameMappingView.CloseEditor();
            // CheckedChanged fires while the check box editor is still open, before the grid
            // writes the value into the row. Closing the editor and posting the row first makes
            // IsLookup below hold the new state.
            columnByNameMappingView.UpdateCurrentRow();
            FilterColumnByNameMapping currentColumn = columnByNameMappingView.GetFocusedRow() as FilterColumnByNameMapping;
            // With no focused mapping row, there is no column name to match, and the toggle is
            // ignored.
            if (null == currentColumn)
            {
                return;
            }
            // Lookups are tied to mappings only by name. Checking IsLookup on a mapping whose
            // ColumnName is "Status" adds a lookup named "Status" with no items, unless one of
            // that name exists. Two mappings with the same column name therefore share one lookup.
            if (true == currentColumn.IsLookup)
            {
                if (Filter.Lookups.Find(p => p.Name == currentColumn.ColumnName) == null)
                {
                    Filter.Lookups.Add(new FilterLookup()
                    {
                        Name = currentColumn.ColumnName,
                        Items = new List<FilterLookupItem>()
                    });
                    // Refreshes the lookup grid, which does not see additions made directly to
                    // Filter.Lookups.
                    filterLookupBindingSource.ResetBindings(false);
                }
            }
            else
            {
                // RemoveAll drops every lookup with this ColumnName, items included, so unchecking
                // one of two same-named mappings removes the lookup for both. The lookup keeps the
                // name it had at toggle time; renaming the column later does not rename it.
                Filter.Lookups.RemoveAll(p => p.Name == currentColumn.ColumnName);
                filterLookupBindingSource.ResetBindings(false);
            }
        }
        #endregion

        #region Form components and event handlers

        /// <summary>
        /// Composite components cleanupt method.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container when disposing. The base call then
            // disposes the form and the controls it holds.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ActionsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup FilterFilesGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnOpenFilterFile;
        private DevExpress.XtraBars.BarButtonItem BtnSaveFilterFile;
        private DevExpress.XtraBars.BarButtonItem BtnNewFilterSubject;
        /// <summary>
        /// Ribbon menu grouping the five new-filter submenus: subject, law case, warehouse,
        /// accounting and BRIRENEX.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem BtnNewFilterMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        /// <summary>
        /// Bound to the current Filter; the seven editors on the first tab read and write its
        /// properties through this source.
        /// </summary>
        private System.Windows.Forms.BindingSource ioFilterBindingSource;
        private DevExpress.XtraEditors.TextEdit FilterTypeTextEdit;
        private DevExpress.XtraEditors.CheckEdit FirstLineContainsColumnNamesCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ColumnNamesMattersCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ControllByColumnCountCheckEdit;
        private DevExpress.XtraEditors.SpinEdit ColumnCountSpinEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFilterType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFirstLineContainsColumnNames;
        private DevExpress.XtraLayout.LayoutControlItem ItemForControllByColumnCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForColumnCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForColumnNamesMatters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl ClassPropertyDescriptionGrid1;
        /// <summary>
        /// Read-only, multi-select view of the available properties on the name tab; its selection
        /// is what the by-name include button copies.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView ClassPropertyDescriptionView1;
        private DevExpress.XtraGrid.GridControl ColumnByNameMappingGrid;
        /// <summary>
        /// Editable, multi-select view of the by-name mappings. Its selection drives the by-name
        /// exclude button, and its focused row drives the lookup check box handler.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView columnByNameMappingView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraGrid.GridControl ClassPropertyDescriptionGrid2;
        /// <summary>
        /// Read-only, multi-select view of the available properties on the position tab, showing
        /// the same list as the name tab.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView ClassPropertyDescriptionView2;
        private DevExpress.XtraGrid.GridControl ColumnByPositionMappingGrid;
        /// <summary>
        /// Editable view of the by-position mappings; only the mandatory and default value columns
        /// accept input, since description and position are read-only.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView ColumnByPositionMappingView;
        /// <summary>
        /// One source for both property grids, so the name and position tabs always offer the same
        /// available properties for the current FilterType.
        /// </summary>
        private System.Windows.Forms.BindingSource classPropertyDescriptionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyDescription;
        /// <summary>
        /// Bound to Filter.MappingByName; the grid edits those mapping objects in place, so saving
        /// needs no copy step.
        /// </summary>
        private System.Windows.Forms.BindingSource filterColumnByNameMappingBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyDescription2;
        /// <summary>
        /// Bound to Filter.MappingByPosition, rebound and reset by the position include and exclude
        /// buttons.
        /// </summary>
        private System.Windows.Forms.BindingSource filterColumnByPositionMappingBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyDescription3;
        /// <summary>
        /// Read-only, so a position comes only from the include button's maximum-plus-one rule or
        /// from a loaded file.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colColumnPosition;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton BtnT2Excl;
        private DevExpress.XtraEditors.SimpleButton BtnT2Incl;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnT3Excl;
        private DevExpress.XtraEditors.SimpleButton BtnT3Incl;
        private DevExpress.XtraEditors.TextEdit FilterClassTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFilterClass;
        private DevExpress.XtraBars.BarButtonItem BtnNewFilterLawCase;
        private DevExpress.XtraBars.BarButtonItem BtnNewFilterLawCaseDuty;
        private DevExpress.XtraBars.BarButtonItem BtnNewFilterLawCaseDutyPayment;
        /// <summary>
        /// Entry for the law case subjects filter, listed first in the law case submenu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem BtnNewFilterLawCaseActionInvitationFeedback;
        /// <summary>
        /// Submenu holding only the Subject filter entry.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        /// <summary>
        /// Submenu holding the eleven law case filter entries.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem BtnNewFilterCaseRevokationList;
        private DevExpress.XtraBars.BarButtonItem BtnNewFilterCaseSoftAgreementList;
        private DevExpress.XtraBars.BarButtonItem BtnNewLawCaseSelection;
        private DevExpress.XtraBars.BarButtonItem BtnNewLawExternalCollectorReport;
        private DevExpress.XtraBars.BarButtonItem BtnNewFilterCaseActivationList;
        private DevExpress.XtraBars.BarButtonItem BtnNewFilterManualInvitation;
        /// <summary>
        /// Submenu holding the six warehouse import filter entries.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem BtnSkuImport;
        private DevExpress.XtraBars.BarButtonItem BtnWmsDeliveryOrderImport;
        private DevExpress.XtraBars.BarButtonItem BtnWmsDeliveryDocumentImport;
        private DevExpress.XtraBars.BarButtonItem BtnWmsPickupOrderImport;
        private DevExpress.XtraBars.BarButtonItem BtnWmsPickupDocumentImport;
        private DevExpress.XtraBars.BarButtonItem BtnWmsWarehouseLocationsImport;
        /// <summary>
        /// Submenu holding the two accounting filter entries.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem BtnAccOutgoingDocumentsImport;
        private DevExpress.XtraBars.BarButtonItem BtnAccAccountingPlanImport;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMandatory;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultValue;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMandatory1;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultValue1;
        private DevExpress.XtraBars.BarSubItem BtnBRIRENEXSubmenu;
        private DevExpress.XtraBars.BarButtonItem BtnBrirenexShipmentsFilter;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl filterLookupGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView filterLookupView;
        private DevExpress.XtraGrid.GridControl lookupItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView lookupItemsView;
        /// <summary>
        /// Bound to Filter.Lookups. Its AddingNew handler gives each new lookup an Items list, and
        /// the grid showing it is not editable in place.
        /// </summary>
        private System.Windows.Forms.BindingSource filterLookupBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        /// <summary>
        /// Chained to filterLookupBindingSource with DataMember Items, so it always shows the items
        /// of the lookup focused in the left grid.
        /// </summary>
        private System.Windows.Forms.BindingSource lookupItemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colKey;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLookup;
        /// <summary>
        /// Check box editor of the IsLookup column. Its CheckedChanged event keeps Filter.Lookups
        /// in step with the by-name mappings.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit isLookupEdit;

        /// <summary>
        /// Builds the ribbon with one page holding the new-filter menu, open and save. It also
        /// builds four tabs: filter settings, by-name mapping, by-position mapping, and lookup
        /// vocabularies split into names and items. Every handler above is attached here, so
        /// renaming a handler means changing its hookup too. Captions and sizes come from the
        /// form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IoFilterManager));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.filterLookupGrid = new DevExpress.XtraGrid.GridControl();
            this.filterLookupBindingSource = new System.Windows.Forms.BindingSource();
            this.filterLookupView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnOpenFilterFile = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSaveFilterFile = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewFilterSubject = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewFilterMenu = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewFilterLawCase = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewFilterLawCaseDuty = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewFilterLawCaseDutyPayment = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewFilterLawCaseActionInvitationFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewFilterCaseRevokationList = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewFilterCaseSoftAgreementList = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewLawCaseSelection = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewLawExternalCollectorReport = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewFilterCaseActivationList = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewFilterManualInvitation = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.BtnSkuImport = new DevExpress.XtraBars.BarButtonItem();
            this.BtnWmsDeliveryOrderImport = new DevExpress.XtraBars.BarButtonItem();
            this.BtnWmsDeliveryDocumentImport = new DevExpress.XtraBars.BarButtonItem();
            this.BtnWmsPickupOrderImport = new DevExpress.XtraBars.BarButtonItem();
            this.BtnWmsPickupDocumentImport = new DevExpress.XtraBars.BarButtonItem();
            this.BtnWmsWarehouseLocationsImport = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.BtnAccAccountingPlanImport = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccOutgoingDocumentsImport = new DevExpress.XtraBars.BarButtonItem();
            this.BtnBRIRENEXSubmenu = new DevExpress.XtraBars.BarSubItem();
            this.BtnBrirenexShipmentsFilter = new DevExpress.XtraBars.BarButtonItem();
            this.ActionsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.FilterFilesGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.lookupItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.lookupItemsBindingSource = new System.Windows.Forms.BindingSource();
            this.lookupItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.FilterClassTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ioFilterBindingSource = new System.Windows.Forms.BindingSource();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FilterTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FirstLineContainsColumnNamesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ColumnNamesMattersCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ControllByColumnCountCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ColumnCountSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFilterType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFirstLineContainsColumnNames = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForControllByColumnCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForColumnCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForColumnNamesMatters = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFilterClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ClassPropertyDescriptionGrid1 = new DevExpress.XtraGrid.GridControl();
            this.classPropertyDescriptionBindingSource = new System.Windows.Forms.BindingSource();
            this.ClassPropertyDescriptionView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPropertyDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnByNameMappingGrid = new DevExpress.XtraGrid.GridControl();
            this.filterColumnByNameMappingBindingSource = new System.Windows.Forms.BindingSource();
            this.columnByNameMappingView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPropertyDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsMandatory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLookup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtnT2Excl = new DevExpress.XtraEditors.SimpleButton();
            this.BtnT2Incl = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnT3Excl = new DevExpress.XtraEditors.SimpleButton();
            this.BtnT3Incl = new DevExpress.XtraEditors.SimpleButton();
            this.ClassPropertyDescriptionGrid2 = new DevExpress.XtraGrid.GridControl();
            this.ClassPropertyDescriptionView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPropertyDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnByPositionMappingGrid = new DevExpress.XtraGrid.GridControl();
            this.filterColumnByPositionMappingBindingSource = new System.Windows.Forms.BindingSource();
            this.ColumnByPositionMappingView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPropertyDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumnPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsMandatory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterLookupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterLookupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilterClassTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ioFilterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstLineContainsColumnNamesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnNamesMattersCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControllByColumnCountCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnCountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFilterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFirstLineContainsColumnNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForControllByColumnCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColumnCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColumnNamesMatters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFilterClass)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClassPropertyDescriptionGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classPropertyDescriptionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassPropertyDescriptionView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnByNameMappingGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterColumnByNameMappingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnByNameMappingView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClassPropertyDescriptionGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassPropertyDescriptionView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnByPositionMappingGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterColumnByPositionMappingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnByPositionMappingView)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.filterLookupGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.lookupItemsGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 228;
            // 
            // filterLookupGrid
            // 
            this.filterLookupGrid.DataSource = this.filterLookupBindingSource;
            resources.ApplyResources(this.filterLookupGrid, "filterLookupGrid");
            this.filterLookupGrid.MainView = this.filterLookupView;
            this.filterLookupGrid.MenuManager = this.ribbon;
            this.filterLookupGrid.Name = "filterLookupGrid";
            this.filterLookupGrid.UseEmbeddedNavigator = true;
            this.filterLookupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.filterLookupView});
            // 
            // filterLookupBindingSource
            // 
            this.filterLookupBindingSource.DataSource = typeof(renvomex.FilterLookup);
            this.filterLookupBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.filterLookupBindingSource_AddingNew);
            // 
            // filterLookupView
            // 
            this.filterLookupView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.filterLookupView.GridControl = this.filterLookupGrid;
            this.filterLookupView.Name = "filterLookupView";
            this.filterLookupView.OptionsBehavior.Editable = false;
            this.filterLookupView.OptionsView.ShowDetailButtons = false;
            this.filterLookupView.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnOpenFilterFile,
            this.BtnSaveFilterFile,
            this.BtnNewFilterSubject,
            this.BtnNewFilterMenu,
            this.BtnNewFilterLawCase,
            this.BtnNewFilterLawCaseDuty,
            this.BtnNewFilterLawCaseDutyPayment,
            this.barButtonItem1,
            this.BtnNewFilterLawCaseActionInvitationFeedback,
            this.barSubItem1,
            this.barSubItem2,
            this.BtnNewFilterCaseRevokationList,
            this.BtnNewFilterCaseSoftAgreementList,
            this.BtnNewLawCaseSelection,
            this.BtnNewLawExternalCollectorReport,
            this.BtnNewFilterCaseActivationList,
            this.BtnNewFilterManualInvitation,
            this.barSubItem3,
            this.BtnSkuImport,
            this.BtnWmsDeliveryOrderImport,
            this.BtnWmsDeliveryDocumentImport,
            this.BtnWmsPickupOrderImport,
            this.BtnWmsPickupDocumentImport,
            this.BtnWmsWarehouseLocationsImport,
            this.barSubItem4,
            this.BtnAccOutgoingDocumentsImport,
            this.BtnAccAccountingPlanImport,
            this.BtnBRIRENEXSubmenu,
            this.BtnBrirenexShipmentsFilter});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 30;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ActionsPage});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // BtnOpenFilterFile
            // 
            resources.ApplyResources(this.BtnOpenFilterFile, "BtnOpenFilterFile");
            this.BtnOpenFilterFile.Id = 1;
            this.BtnOpenFilterFile.LargeGlyph = global::renvomex.Images.Open;
            this.BtnOpenFilterFile.Name = "BtnOpenFilterFile";
            this.BtnOpenFilterFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOpenFilterFile_ItemClick);
            // 
            // BtnSaveFilterFile
            // 
            resources.ApplyResources(this.BtnSaveFilterFile, "BtnSaveFilterFile");
            this.BtnSaveFilterFile.Id = 2;
            this.BtnSaveFilterFile.LargeGlyph = global::renvomex.Images.Save;
            this.BtnSaveFilterFile.Name = "BtnSaveFilterFile";
            this.BtnSaveFilterFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSaveFilterFile_ItemClick);
            // 
            // BtnNewFilterSubject
            // 
            resources.ApplyResources(this.BtnNewFilterSubject, "BtnNewFilterSubject");
            this.BtnNewFilterSubject.Id = 3;
            this.BtnNewFilterSubject.Name = "BtnNewFilterSubject";
            this.BtnNewFilterSubject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewFilterSubject_ItemClick);
            // 
            // BtnNewFilterMenu
            // 
            resources.ApplyResources(this.BtnNewFilterMenu, "BtnNewFilterMenu");
            this.BtnNewFilterMenu.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnNewFilterMenu.Id = 4;
            this.BtnNewFilterMenu.LargeGlyph = global::renvomex.Images.New;
            this.BtnNewFilterMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnBRIRENEXSubmenu)});
            this.BtnNewFilterMenu.Name = "BtnNewFilterMenu";
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 10;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewFilterSubject)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 11;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewFilterLawCase),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewFilterLawCaseDuty),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewFilterLawCaseDutyPayment),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewFilterLawCaseActionInvitationFeedback),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewFilterCaseRevokationList),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewFilterCaseSoftAgreementList),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewLawCaseSelection),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewLawExternalCollectorReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewFilterCaseActivationList),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewFilterManualInvitation)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // BtnNewFilterLawCase
            // 
            resources.ApplyResources(this.BtnNewFilterLawCase, "BtnNewFilterLawCase");
            this.BtnNewFilterLawCase.Id = 5;
            this.BtnNewFilterLawCase.Name = "BtnNewFilterLawCase";
            this.BtnNewFilterLawCase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewFilterLawCase_ItemClick);
            // 
            // BtnNewFilterLawCaseDuty
            // 
            resources.ApplyResources(this.BtnNewFilterLawCaseDuty, "BtnNewFilterLawCaseDuty");
            this.BtnNewFilterLawCaseDuty.Id = 6;
            this.BtnNewFilterLawCaseDuty.Name = "BtnNewFilterLawCaseDuty";
            this.BtnNewFilterLawCaseDuty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewFilterLawCaseDuty_ItemClick);
            // 
            // BtnNewFilterLawCaseDutyPayment
            // 
            resources.ApplyResources(this.BtnNewFilterLawCaseDutyPayment, "BtnNewFilterLawCaseDutyPayment");
            this.BtnNewFilterLawCaseDutyPayment.Id = 7;
            this.BtnNewFilterLawCaseDutyPayment.Name = "BtnNewFilterLawCaseDutyPayment";
            this.BtnNewFilterLawCaseDutyPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewFilterLawCaseDutyPayment_ItemClick);
            // 
            // BtnNewFilterLawCaseActionInvitationFeedback
            // 
            resources.ApplyResources(this.BtnNewFilterLawCaseActionInvitationFeedback, "BtnNewFilterLawCaseActionInvitationFeedback");
            this.BtnNewFilterLawCaseActionInvitationFeedback.Id = 9;
            this.BtnNewFilterLawCaseActionInvitationFeedback.Name = "BtnNewFilterLawCaseActionInvitationFeedback";
            this.BtnNewFilterLawCaseActionInvitationFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewFilterLawCaseActionInvitationFeedback_ItemClick);
            // 
            // BtnNewFilterCaseRevokationList
            // 
            resources.ApplyResources(this.BtnNewFilterCaseRevokationList, "BtnNewFilterCaseRevokationList");
            this.BtnNewFilterCaseRevokationList.Id = 12;
            this.BtnNewFilterCaseRevokationList.Name = "BtnNewFilterCaseRevokationList";
            this.BtnNewFilterCaseRevokationList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewFilterCaseRevokationList_ItemClick);
            // 
            // BtnNewFilterCaseSoftAgreementList
            // 
            resources.ApplyResources(this.BtnNewFilterCaseSoftAgreementList, "BtnNewFilterCaseSoftAgreementList");
            this.BtnNewFilterCaseSoftAgreementList.Id = 13;
            this.BtnNewFilterCaseSoftAgreementList.Name = "BtnNewFilterCaseSoftAgreementList";
            this.BtnNewFilterCaseSoftAgreementList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewFilterCaseSoftAgreementList_ItemClick);
            // 
            // BtnNewLawCaseSelection
            // 
            resources.ApplyResources(this.BtnNewLawCaseSelection, "BtnNewLawCaseSelection");
            this.BtnNewLawCaseSelection.Id = 14;
            this.BtnNewLawCaseSelection.Name = "BtnNewLawCaseSelection";
            this.BtnNewLawCaseSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewLawCaseSelection_ItemClick);
            // 
            // BtnNewLawExternalCollectorReport
            // 
            resources.ApplyResources(this.BtnNewLawExternalCollectorReport, "BtnNewLawExternalCollectorReport");
            this.BtnNewLawExternalCollectorReport.Id = 15;
            this.BtnNewLawExternalCollectorReport.Name = "BtnNewLawExternalCollectorReport";
            this.BtnNewLawExternalCollectorReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewLawExternalCollectorReport_ItemClick);
            // 
            // BtnNewFilterCaseActivationList
            // 
            resources.ApplyResources(this.BtnNewFilterCaseActivationList, "BtnNewFilterCaseActivationList");
            this.BtnNewFilterCaseActivationList.Id = 16;
            this.BtnNewFilterCaseActivationList.Name = "BtnNewFilterCaseActivationList";
            this.BtnNewFilterCaseActivationList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewFilterCaseActivationList_ItemClick);
            // 
            // BtnNewFilterManualInvitation
            // 
            resources.ApplyResources(this.BtnNewFilterManualInvitation, "BtnNewFilterManualInvitation");
            this.BtnNewFilterManualInvitation.Id = 17;
            this.BtnNewFilterManualInvitation.Name = "BtnNewFilterManualInvitation";
            this.BtnNewFilterManualInvitation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewFilterManualInvitation_ItemClick);
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 18;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnSkuImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnWmsDeliveryOrderImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnWmsDeliveryDocumentImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnWmsPickupOrderImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnWmsPickupDocumentImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnWmsWarehouseLocationsImport)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // BtnSkuImport
            // 
            resources.ApplyResources(this.BtnSkuImport, "BtnSkuImport");
            this.BtnSkuImport.Id = 19;
            this.BtnSkuImport.Name = "BtnSkuImport";
            this.BtnSkuImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSkuImport_ItemClick);
            // 
            // BtnWmsDeliveryOrderImport
            // 
            resources.ApplyResources(this.BtnWmsDeliveryOrderImport, "BtnWmsDeliveryOrderImport");
            this.BtnWmsDeliveryOrderImport.Id = 20;
            this.BtnWmsDeliveryOrderImport.Name = "BtnWmsDeliveryOrderImport";
            this.BtnWmsDeliveryOrderImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnWmsDeliveryOrderImport_ItemClick);
            // 
            // BtnWmsDeliveryDocumentImport
            // 
            resources.ApplyResources(this.BtnWmsDeliveryDocumentImport, "BtnWmsDeliveryDocumentImport");
            this.BtnWmsDeliveryDocumentImport.Id = 21;
            this.BtnWmsDeliveryDocumentImport.Name = "BtnWmsDeliveryDocumentImport";
            this.BtnWmsDeliveryDocumentImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnWmsDeliveryDocumentImport_ItemClick);
            // 
            // BtnWmsPickupOrderImport
            // 
            resources.ApplyResources(this.BtnWmsPickupOrderImport, "BtnWmsPickupOrderImport");
            this.BtnWmsPickupOrderImport.Id = 22;
            this.BtnWmsPickupOrderImport.Name = "BtnWmsPickupOrderImport";
            this.BtnWmsPickupOrderImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnWmsPickupOrderImport_ItemClick);
            // 
            // BtnWmsPickupDocumentImport
            // 
            resources.ApplyResources(this.BtnWmsPickupDocumentImport, "BtnWmsPickupDocumentImport");
            this.BtnWmsPickupDocumentImport.Id = 23;
            this.BtnWmsPickupDocumentImport.Name = "BtnWmsPickupDocumentImport";
            this.BtnWmsPickupDocumentImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnWmsPickupDocumentImport_ItemClick);
            // 
            // BtnWmsWarehouseLocationsImport
            // 
            resources.ApplyResources(this.BtnWmsWarehouseLocationsImport, "BtnWmsWarehouseLocationsImport");
            this.BtnWmsWarehouseLocationsImport.Id = 24;
            this.BtnWmsWarehouseLocationsImport.Name = "BtnWmsWarehouseLocationsImport";
            this.BtnWmsWarehouseLocationsImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnWmsWarehouseLocationsImport_ItemClick);
            // 
            // barSubItem4
            // 
            resources.ApplyResources(this.barSubItem4, "barSubItem4");
            this.barSubItem4.Id = 25;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAccAccountingPlanImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAccOutgoingDocumentsImport)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // BtnAccAccountingPlanImport
            // 
            resources.ApplyResources(this.BtnAccAccountingPlanImport, "BtnAccAccountingPlanImport");
            this.BtnAccAccountingPlanImport.Id = 27;
            this.BtnAccAccountingPlanImport.Name = "BtnAccAccountingPlanImport";
            this.BtnAccAccountingPlanImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccAccountingPlanImport_ItemClick);
            // 
            // BtnAccOutgoingDocumentsImport
            // 
            resources.ApplyResources(this.BtnAccOutgoingDocumentsImport, "BtnAccOutgoingDocumentsImport");
            this.BtnAccOutgoingDocumentsImport.Id = 26;
            this.BtnAccOutgoingDocumentsImport.Name = "BtnAccOutgoingDocumentsImport";
            this.BtnAccOutgoingDocumentsImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccOutgoingDocumentsImport_ItemClick);
            // 
            // BtnBRIRENEXSubmenu
            // 
            resources.ApplyResources(this.BtnBRIRENEXSubmenu, "BtnBRIRENEXSubmenu");
            this.BtnBRIRENEXSubmenu.Id = 28;
            this.BtnBRIRENEXSubmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnBrirenexShipmentsFilter)});
            this.BtnBRIRENEXSubmenu.Name = "BtnBRIRENEXSubmenu";
            // 
            // BtnBrirenexShipmentsFilter
            // 
            resources.ApplyResources(this.BtnBrirenexShipmentsFilter, "BtnBrirenexShipmentsFilter");
            this.BtnBrirenexShipmentsFilter.Id = 29;
            this.BtnBrirenexShipmentsFilter.Name = "BtnBrirenexShipmentsFilter";
            this.BtnBrirenexShipmentsFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnBrirenexShipmentsFilter_ItemClick);
            // 
            // ActionsPage
            // 
            this.ActionsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.FilterFilesGroup});
            this.ActionsPage.Name = "ActionsPage";
            resources.ApplyResources(this.ActionsPage, "ActionsPage");
            // 
            // FilterFilesGroup
            // 
            this.FilterFilesGroup.ItemLinks.Add(this.BtnNewFilterMenu);
            this.FilterFilesGroup.ItemLinks.Add(this.BtnOpenFilterFile);
            this.FilterFilesGroup.ItemLinks.Add(this.BtnSaveFilterFile);
            this.FilterFilesGroup.Name = "FilterFilesGroup";
            resources.ApplyResources(this.FilterFilesGroup, "FilterFilesGroup");
            // 
            // ribbonStatusBar
            // 
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // lookupItemsGrid
            // 
            this.lookupItemsGrid.DataSource = this.lookupItemsBindingSource;
            resources.ApplyResources(this.lookupItemsGrid, "lookupItemsGrid");
            this.lookupItemsGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("lookupItemsGrid.EmbeddedNavigator.TextStringFormat");
            this.lookupItemsGrid.MainView = this.lookupItemsView;
            this.lookupItemsGrid.MenuManager = this.ribbon;
            this.lookupItemsGrid.Name = "lookupItemsGrid";
            this.lookupItemsGrid.UseEmbeddedNavigator = true;
            this.lookupItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lookupItemsView});
            // 
            // lookupItemsBindingSource
            // 
            this.lookupItemsBindingSource.DataMember = "Items";
            this.lookupItemsBindingSource.DataSource = this.filterLookupBindingSource;
            this.lookupItemsBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.lookupItemsBindingSource_AddingNew);
            // 
            // lookupItemsView
            // 
            this.lookupItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKey,
            this.colValue});
            this.lookupItemsView.GridControl = this.lookupItemsGrid;
            this.lookupItemsView.Name = "lookupItemsView";
            this.lookupItemsView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.lookupItemsView.OptionsView.ShowGroupPanel = false;
            // 
            // colKey
            // 
            this.colKey.FieldName = "Key";
            this.colKey.Name = "colKey";
            resources.ApplyResources(this.colKey, "colKey");
            // 
            // colValue
            // 
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            resources.ApplyResources(this.colValue, "colValue");
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dataLayoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.FilterClassTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FilterTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FirstLineContainsColumnNamesCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ColumnNamesMattersCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ControllByColumnCountCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ColumnCountSpinEdit);
            this.dataLayoutControl1.DataSource = this.ioFilterBindingSource;
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            // 
            // FilterClassTextEdit
            // 
            this.FilterClassTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ioFilterBindingSource, "FilterClass", true));
            resources.ApplyResources(this.FilterClassTextEdit, "FilterClassTextEdit");
            this.FilterClassTextEdit.MenuManager = this.ribbon;
            this.FilterClassTextEdit.Name = "FilterClassTextEdit";
            this.FilterClassTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // ioFilterBindingSource
            // 
            this.ioFilterBindingSource.DataSource = typeof(renvomex.IoFilter);
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ioFilterBindingSource, "Name", true));
            resources.ApplyResources(this.NameTextEdit, "NameTextEdit");
            this.NameTextEdit.MenuManager = this.ribbon;
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // FilterTypeTextEdit
            // 
            this.FilterTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ioFilterBindingSource, "FilterType", true));
            resources.ApplyResources(this.FilterTypeTextEdit, "FilterTypeTextEdit");
            this.FilterTypeTextEdit.MenuManager = this.ribbon;
            this.FilterTypeTextEdit.Name = "FilterTypeTextEdit";
            this.FilterTypeTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // FirstLineContainsColumnNamesCheckEdit
            // 
            this.FirstLineContainsColumnNamesCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ioFilterBindingSource, "FirstLineContainsColumnNames", true));
            resources.ApplyResources(this.FirstLineContainsColumnNamesCheckEdit, "FirstLineContainsColumnNamesCheckEdit");
            this.FirstLineContainsColumnNamesCheckEdit.MenuManager = this.ribbon;
            this.FirstLineContainsColumnNamesCheckEdit.Name = "FirstLineContainsColumnNamesCheckEdit";
            this.FirstLineContainsColumnNamesCheckEdit.Properties.Caption = resources.GetString("FirstLineContainsColumnNamesCheckEdit.Properties.Caption");
            this.FirstLineContainsColumnNamesCheckEdit.StyleController = this.dataLayoutControl1;
            // 
            // ColumnNamesMattersCheckEdit
            // 
            this.ColumnNamesMattersCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ioFilterBindingSource, "ColumnNamesMatters", true));
            resources.ApplyResources(this.ColumnNamesMattersCheckEdit, "ColumnNamesMattersCheckEdit");
            this.ColumnNamesMattersCheckEdit.MenuManager = this.ribbon;
            this.ColumnNamesMattersCheckEdit.Name = "ColumnNamesMattersCheckEdit";
            this.ColumnNamesMattersCheckEdit.Properties.Caption = resources.GetString("ColumnNamesMattersCheckEdit.Properties.Caption");
            this.ColumnNamesMattersCheckEdit.StyleController = this.dataLayoutControl1;
            // 
            // ControllByColumnCountCheckEdit
            // 
            this.ControllByColumnCountCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ioFilterBindingSource, "ControllByColumnCount", true));
            resources.ApplyResources(this.ControllByColumnCountCheckEdit, "ControllByColumnCountCheckEdit");
            this.ControllByColumnCountCheckEdit.MenuManager = this.ribbon;
            this.ControllByColumnCountCheckEdit.Name = "ControllByColumnCountCheckEdit";
            this.ControllByColumnCountCheckEdit.Properties.Caption = resources.GetString("ControllByColumnCountCheckEdit.Properties.Caption");
            this.ControllByColumnCountCheckEdit.StyleController = this.dataLayoutControl1;
            // 
            // ColumnCountSpinEdit
            // 
            this.ColumnCountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ioFilterBindingSource, "ColumnCount", true));
            resources.ApplyResources(this.ColumnCountSpinEdit, "ColumnCountSpinEdit");
            this.ColumnCountSpinEdit.MenuManager = this.ribbon;
            this.ColumnCountSpinEdit.Name = "ColumnCountSpinEdit";
            this.ColumnCountSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ColumnCountSpinEdit.Properties.Buttons"))))});
            this.ColumnCountSpinEdit.StyleController = this.dataLayoutControl1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 444);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForName,
            this.ItemForFilterType,
            this.ItemForFirstLineContainsColumnNames,
            this.ItemForControllByColumnCount,
            this.ItemForColumnCount,
            this.ItemForColumnNamesMatters,
            this.ItemForFilterClass});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(964, 424);
            // 
            // ItemForName
            // 
            this.ItemForName.Control = this.NameTextEdit;
            resources.ApplyResources(this.ItemForName, "ItemForName");
            this.ItemForName.Location = new System.Drawing.Point(0, 0);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(964, 24);
            this.ItemForName.TextSize = new System.Drawing.Size(67, 13);
            // 
            // ItemForFilterType
            // 
            this.ItemForFilterType.Control = this.FilterTypeTextEdit;
            resources.ApplyResources(this.ItemForFilterType, "ItemForFilterType");
            this.ItemForFilterType.Location = new System.Drawing.Point(482, 24);
            this.ItemForFilterType.Name = "ItemForFilterType";
            this.ItemForFilterType.Size = new System.Drawing.Size(482, 24);
            this.ItemForFilterType.TextSize = new System.Drawing.Size(67, 13);
            // 
            // ItemForFirstLineContainsColumnNames
            // 
            this.ItemForFirstLineContainsColumnNames.Control = this.FirstLineContainsColumnNamesCheckEdit;
            resources.ApplyResources(this.ItemForFirstLineContainsColumnNames, "ItemForFirstLineContainsColumnNames");
            this.ItemForFirstLineContainsColumnNames.Location = new System.Drawing.Point(0, 48);
            this.ItemForFirstLineContainsColumnNames.Name = "ItemForFirstLineContainsColumnNames";
            this.ItemForFirstLineContainsColumnNames.Size = new System.Drawing.Size(482, 23);
            this.ItemForFirstLineContainsColumnNames.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForFirstLineContainsColumnNames.TextVisible = false;
            // 
            // ItemForControllByColumnCount
            // 
            this.ItemForControllByColumnCount.Control = this.ControllByColumnCountCheckEdit;
            resources.ApplyResources(this.ItemForControllByColumnCount, "ItemForControllByColumnCount");
            this.ItemForControllByColumnCount.Location = new System.Drawing.Point(0, 71);
            this.ItemForControllByColumnCount.Name = "ItemForControllByColumnCount";
            this.ItemForControllByColumnCount.Size = new System.Drawing.Size(482, 353);
            this.ItemForControllByColumnCount.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForControllByColumnCount.TextVisible = false;
            // 
            // ItemForColumnCount
            // 
            this.ItemForColumnCount.Control = this.ColumnCountSpinEdit;
            resources.ApplyResources(this.ItemForColumnCount, "ItemForColumnCount");
            this.ItemForColumnCount.Location = new System.Drawing.Point(482, 71);
            this.ItemForColumnCount.Name = "ItemForColumnCount";
            this.ItemForColumnCount.Size = new System.Drawing.Size(482, 353);
            this.ItemForColumnCount.TextSize = new System.Drawing.Size(67, 13);
            // 
            // ItemForColumnNamesMatters
            // 
            this.ItemForColumnNamesMatters.Control = this.ColumnNamesMattersCheckEdit;
            resources.ApplyResources(this.ItemForColumnNamesMatters, "ItemForColumnNamesMatters");
            this.ItemForColumnNamesMatters.Location = new System.Drawing.Point(482, 48);
            this.ItemForColumnNamesMatters.Name = "ItemForColumnNamesMatters";
            this.ItemForColumnNamesMatters.Size = new System.Drawing.Size(482, 23);
            this.ItemForColumnNamesMatters.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForColumnNamesMatters.TextVisible = false;
            // 
            // ItemForFilterClass
            // 
            this.ItemForFilterClass.Control = this.FilterClassTextEdit;
            resources.ApplyResources(this.ItemForFilterClass, "ItemForFilterClass");
            this.ItemForFilterClass.Location = new System.Drawing.Point(0, 24);
            this.ItemForFilterClass.Name = "ItemForFilterClass";
            this.ItemForFilterClass.Size = new System.Drawing.Size(482, 24);
            this.ItemForFilterClass.TextSize = new System.Drawing.Size(67, 13);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ClassPropertyDescriptionGrid1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ColumnByNameMappingGrid, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ClassPropertyDescriptionGrid1
            // 
            this.ClassPropertyDescriptionGrid1.DataSource = this.classPropertyDescriptionBindingSource;
            resources.ApplyResources(this.ClassPropertyDescriptionGrid1, "ClassPropertyDescriptionGrid1");
            this.ClassPropertyDescriptionGrid1.MainView = this.ClassPropertyDescriptionView1;
            this.ClassPropertyDescriptionGrid1.MenuManager = this.ribbon;
            this.ClassPropertyDescriptionGrid1.Name = "ClassPropertyDescriptionGrid1";
            this.ClassPropertyDescriptionGrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ClassPropertyDescriptionView1});
            // 
            // classPropertyDescriptionBindingSource
            // 
            this.classPropertyDescriptionBindingSource.DataSource = typeof(renvomex.ClassPropertyDescription);
            // 
            // ClassPropertyDescriptionView1
            // 
            this.ClassPropertyDescriptionView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPropertyDescription});
            this.ClassPropertyDescriptionView1.GridControl = this.ClassPropertyDescriptionGrid1;
            this.ClassPropertyDescriptionView1.Name = "ClassPropertyDescriptionView1";
            this.ClassPropertyDescriptionView1.OptionsBehavior.Editable = false;
            this.ClassPropertyDescriptionView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ClassPropertyDescriptionView1.OptionsSelection.MultiSelect = true;
            this.ClassPropertyDescriptionView1.OptionsView.ShowGroupPanel = false;
            this.ClassPropertyDescriptionView1.OptionsView.ShowIndicator = false;
            // 
            // colPropertyDescription
            // 
            resources.ApplyResources(this.colPropertyDescription, "colPropertyDescription");
            this.colPropertyDescription.FieldName = "PropertyDescription";
            this.colPropertyDescription.Name = "colPropertyDescription";
            // 
            // ColumnByNameMappingGrid
            // 
            this.ColumnByNameMappingGrid.DataSource = this.filterColumnByNameMappingBindingSource;
            resources.ApplyResources(this.ColumnByNameMappingGrid, "ColumnByNameMappingGrid");
            this.ColumnByNameMappingGrid.MainView = this.columnByNameMappingView;
            this.ColumnByNameMappingGrid.MenuManager = this.ribbon;
            this.ColumnByNameMappingGrid.Name = "ColumnByNameMappingGrid";
            this.ColumnByNameMappingGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.isLookupEdit});
            this.ColumnByNameMappingGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.columnByNameMappingView});
            // 
            // filterColumnByNameMappingBindingSource
            // 
            this.filterColumnByNameMappingBindingSource.DataSource = typeof(renvomex.FilterColumnByNameMapping);
            // 
            // columnByNameMappingView
            // 
            this.columnByNameMappingView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPropertyDescription1,
            this.colColumnName,
            this.colIsMandatory,
            this.colDefaultValue,
            this.colIsLookup});
            this.columnByNameMappingView.GridControl = this.ColumnByNameMappingGrid;
            this.columnByNameMappingView.Name = "columnByNameMappingView";
            this.columnByNameMappingView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.columnByNameMappingView.OptionsSelection.MultiSelect = true;
            this.columnByNameMappingView.OptionsView.ShowGroupPanel = false;
            this.columnByNameMappingView.OptionsView.ShowIndicator = false;
            // 
            // colPropertyDescription1
            // 
            resources.ApplyResources(this.colPropertyDescription1, "colPropertyDescription1");
            this.colPropertyDescription1.FieldName = "PropertyDescription";
            this.colPropertyDescription1.Name = "colPropertyDescription1";
            this.colPropertyDescription1.OptionsColumn.AllowFocus = false;
            this.colPropertyDescription1.OptionsColumn.ReadOnly = true;
            // 
            // colColumnName
            // 
            resources.ApplyResources(this.colColumnName, "colColumnName");
            this.colColumnName.FieldName = "ColumnName";
            this.colColumnName.Name = "colColumnName";
            // 
            // colIsMandatory
            // 
            resources.ApplyResources(this.colIsMandatory, "colIsMandatory");
            this.colIsMandatory.FieldName = "IsMandatory";
            this.colIsMandatory.Name = "colIsMandatory";
            this.colIsMandatory.OptionsColumn.FixedWidth = true;
            // 
            // colDefaultValue
            // 
            resources.ApplyResources(this.colDefaultValue, "colDefaultValue");
            this.colDefaultValue.FieldName = "DefaultValue";
            this.colDefaultValue.Name = "colDefaultValue";
            // 
            // colIsLookup
            // 
            this.colIsLookup.ColumnEdit = this.isLookupEdit;
            resources.ApplyResources(this.colIsLookup, "colIsLookup");
            this.colIsLookup.FieldName = "IsLookup";
            this.colIsLookup.Name = "colIsLookup";
            // 
            // isLookupEdit
            // 
            resources.ApplyResources(this.isLookupEdit, "isLookupEdit");
            this.isLookupEdit.Name = "isLookupEdit";
            this.isLookupEdit.CheckedChanged += new System.EventHandler(this.isLookupEdit_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BtnT2Excl);
            this.panelControl1.Controls.Add(this.BtnT2Incl);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // BtnT2Excl
            // 
            resources.ApplyResources(this.BtnT2Excl, "BtnT2Excl");
            this.BtnT2Excl.Name = "BtnT2Excl";
            this.BtnT2Excl.Click += new System.EventHandler(this.BtnT2Excl_Click);
            // 
            // BtnT2Incl
            // 
            resources.ApplyResources(this.BtnT2Incl, "BtnT2Incl");
            this.BtnT2Incl.Name = "BtnT2Incl";
            this.BtnT2Incl.Click += new System.EventHandler(this.BtnT2Incl_Click);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panelControl2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ClassPropertyDescriptionGrid2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ColumnByPositionMappingGrid, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.BtnT3Excl);
            this.panelControl2.Controls.Add(this.BtnT3Incl);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // BtnT3Excl
            // 
            resources.ApplyResources(this.BtnT3Excl, "BtnT3Excl");
            this.BtnT3Excl.Name = "BtnT3Excl";
            this.BtnT3Excl.Click += new System.EventHandler(this.BtnT3Excl_Click);
            // 
            // BtnT3Incl
            // 
            resources.ApplyResources(this.BtnT3Incl, "BtnT3Incl");
            this.BtnT3Incl.Name = "BtnT3Incl";
            this.BtnT3Incl.Click += new System.EventHandler(this.BtnT3Incl_Click);
            // 
            // ClassPropertyDescriptionGrid2
            // 
            this.ClassPropertyDescriptionGrid2.DataSource = this.classPropertyDescriptionBindingSource;
            resources.ApplyResources(this.ClassPropertyDescriptionGrid2, "ClassPropertyDescriptionGrid2");
            this.ClassPropertyDescriptionGrid2.MainView = this.ClassPropertyDescriptionView2;
            this.ClassPropertyDescriptionGrid2.MenuManager = this.ribbon;
            this.ClassPropertyDescriptionGrid2.Name = "ClassPropertyDescriptionGrid2";
            this.ClassPropertyDescriptionGrid2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ClassPropertyDescriptionView2});
            // 
            // ClassPropertyDescriptionView2
            // 
            this.ClassPropertyDescriptionView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPropertyDescription2});
            this.ClassPropertyDescriptionView2.GridControl = this.ClassPropertyDescriptionGrid2;
            this.ClassPropertyDescriptionView2.Name = "ClassPropertyDescriptionView2";
            this.ClassPropertyDescriptionView2.OptionsBehavior.Editable = false;
            this.ClassPropertyDescriptionView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ClassPropertyDescriptionView2.OptionsSelection.MultiSelect = true;
            this.ClassPropertyDescriptionView2.OptionsView.ShowGroupPanel = false;
            this.ClassPropertyDescriptionView2.OptionsView.ShowIndicator = false;
            // 
            // colPropertyDescription2
            // 
            resources.ApplyResources(this.colPropertyDescription2, "colPropertyDescription2");
            this.colPropertyDescription2.FieldName = "PropertyDescription";
            this.colPropertyDescription2.Name = "colPropertyDescription2";
            // 
            // ColumnByPositionMappingGrid
            // 
            this.ColumnByPositionMappingGrid.DataSource = this.filterColumnByPositionMappingBindingSource;
            resources.ApplyResources(this.ColumnByPositionMappingGrid, "ColumnByPositionMappingGrid");
            this.ColumnByPositionMappingGrid.MainView = this.ColumnByPositionMappingView;
            this.ColumnByPositionMappingGrid.MenuManager = this.ribbon;
            this.ColumnByPositionMappingGrid.Name = "ColumnByPositionMappingGrid";
            this.ColumnByPositionMappingGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ColumnByPositionMappingView});
            // 
            // filterColumnByPositionMappingBindingSource
            // 
            this.filterColumnByPositionMappingBindingSource.DataSource = typeof(renvomex.FilterColumnByPositionMapping);
            // 
            // ColumnByPositionMappingView
            // 
            this.ColumnByPositionMappingView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPropertyDescription3,
            this.colColumnPosition,
            this.colIsMandatory1,
            this.colDefaultValue1});
            this.ColumnByPositionMappingView.GridControl = this.ColumnByPositionMappingGrid;
            this.ColumnByPositionMappingView.Name = "ColumnByPositionMappingView";
            this.ColumnByPositionMappingView.OptionsBehavior.Editable = true;
            this.ColumnByPositionMappingView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ColumnByPositionMappingView.OptionsSelection.MultiSelect = true;
            this.ColumnByPositionMappingView.OptionsView.ShowGroupPanel = false;
            this.ColumnByPositionMappingView.OptionsView.ShowIndicator = false;
            // 
            // colPropertyDescription3
            // 
            resources.ApplyResources(this.colPropertyDescription3, "colPropertyDescription3");
            this.colPropertyDescription3.FieldName = "PropertyDescription";
            this.colPropertyDescription3.Name = "colPropertyDescription3";
            this.colPropertyDescription3.OptionsColumn.ReadOnly = true;
            // 
            // colColumnPosition
            // 
            resources.ApplyResources(this.colColumnPosition, "colColumnPosition");
            this.colColumnPosition.FieldName = "ColumnPosition";
            this.colColumnPosition.Name = "colColumnPosition";
            this.colColumnPosition.OptionsColumn.AllowEdit = false;
            this.colColumnPosition.OptionsColumn.FixedWidth = true;
            this.colColumnPosition.OptionsColumn.ReadOnly = true;
            // 
            // colIsMandatory1
            // 
            resources.ApplyResources(this.colIsMandatory1, "colIsMandatory1");
            this.colIsMandatory1.FieldName = "IsMandatory";
            this.colIsMandatory1.Name = "colIsMandatory1";
            this.colIsMandatory1.OptionsColumn.FixedWidth = true;
            // 
            // colDefaultValue1
            // 
            resources.ApplyResources(this.colDefaultValue1, "colDefaultValue1");
            this.colDefaultValue1.FieldName = "DefaultValue";
            this.colDefaultValue1.Name = "colDefaultValue1";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // IoFilterManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "IoFilterManager";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filterLookupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterLookupView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FilterClassTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ioFilterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstLineContainsColumnNamesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnNamesMattersCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControllByColumnCountCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnCountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFilterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFirstLineContainsColumnNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForControllByColumnCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColumnCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColumnNamesMatters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFilterClass)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ClassPropertyDescriptionGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classPropertyDescriptionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassPropertyDescriptionView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnByNameMappingGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterColumnByNameMappingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnByNameMappingView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ClassPropertyDescriptionGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassPropertyDescriptionView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnByPositionMappingGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterColumnByPositionMappingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnByPositionMappingView)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
