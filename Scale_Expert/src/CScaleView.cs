/*
 * Exposes scale data as read-only string rows for a property grid, grouped by Category and ordered
 * by PropertyOrder through PropertySorter. CScaleDataView wraps a live status object and turns
 * each of its boolean flags into a pair of labels, or "Н/Д" when no usable status was given.
 * CScaleView caches the scale row, its group row and optionally its keyboard layout row from a
 * ScaleDataSet once, in its constructor. After that, each getter re-reads those cached rows
 * whenever the grid asks, turning database nulls into "Н/Д" and numeric flags into "ДА"/"НЕТ".
 */
using System.ComponentModel;

namespace Scale_Expert
{
    /// <summary>
    /// PropertySorter orders the grid rows by PropertyOrder instead of alphabetically; rows whose
    /// DynamicPropertyFilter on ScaleType does not match "FENTETOR SM" are hidden.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    class CScaleDataView : FilterablePropertyBase
    {
        /// <summary>
        /// Set only when the constructor receives exactly this type and left null otherwise, which
        /// is why every getter below checks it before reading a flag.
        /// </summary>
        private ScaleExpertCommon.BusinessEntities.CScaleDataDIGISM scaleDataDIGISM;

        public CScaleDataView(object ScaleData)
        {
            // The comparison is on the exact runtime type, so an instance of a derived class
            // leaves the field null; a null argument throws here because GetType is called on it.
            if (ScaleData.GetType() == typeof(ScaleExpertCommon.BusinessEntities.CScaleDataDIGISM))
            {
                scaleDataDIGISM = (ScaleExpertCommon.BusinessEntities.CScaleDataDIGISM)ScaleData;
            }
        }

        /// <summary>
        /// The other status rows filter on this string, so "FENTETOR SM" here must stay identical to
        /// the value in their DynamicPropertyFilter attributes.
        /// </summary>
        [DisplayName("Тип весов")]
        [Category("Данные весов")]
        [PropertyOrder(1)]
        public string ScaleType
        {
            get
            {
                if (scaleDataDIGISM != null)
                {
                    return "FENTETOR SM";
                }
                // Returning "Н/Д" here makes the DynamicPropertyFilter value "FENTETOR SM" fail to
                // match, so every status row below is hidden and only this row shows.
                return "Н/Д";
            }
        }

        [DisplayName("Катушка открыта")]
        [Category("Данные весов")]
        [PropertyOrder(2)]
        [DynamicPropertyFilter("ScaleType", "FENTETOR SM")]
        public string CassetteOpen
        {
            get
            {
                if (scaleDataDIGISM != null)
                {
                    // Each status getter maps false to the first label and true to the second,
                    // e.g. SO_CasetteOpen = true gives "Да"; the same pattern repeats in the rows
                    // that follow.
                    if (scaleDataDIGISM.SO_CasetteOpen == false) return "Нет";
                    return "Да";
                }
                return "Н/Д";
            }
        }

        [DisplayName("Закончилась бумага")]
        [Category("Данные весов")]
        [PropertyOrder(3)]
        [DynamicPropertyFilter("ScaleType", "FENTETOR SM")]
        public string PaperEnd
        {
            get
            {
                if (scaleDataDIGISM != null)
                {
                    if (scaleDataDIGISM.SO_PaperEnd == false) return "Нет";
                    return "Да";
                }
                return "Н/Д";
            }
        }

        [DisplayName("Состояние термоголовки")]
        [Category("Данные весов")]
        [PropertyOrder(4)]
        [DynamicPropertyFilter("ScaleType", "FENTETOR SM")]
        public string ThermalHead
        {
            get
            {
                if (scaleDataDIGISM != null)
                {
                    // Here false is shown as "Закрыта" and true as "Открыта", so the wording
                    // differs from the yes/no rows around it.
                    if (scaleDataDIGISM.SO_ThermalHead == false) return "Закрыта";
                    return "Открыта";
                }
                return "Н/Д";
            }
        }

        [DisplayName("Застряла этикетка")]
        [Category("Данные весов")]
        [PropertyOrder(5)]
        [DynamicPropertyFilter("ScaleType", "FENTETOR SM")]
        public string PaperJam
        {
            get
            {
                if (scaleDataDIGISM != null)
                {
                    if (scaleDataDIGISM.SO_PaperJam == false) return "Нет";
                    return "Да";
                }
                return "Н/Д";
            }
        }

        [DisplayName("Ошибка сенсора")]
        [Category("Данные весов")]
        [PropertyOrder(6)]
        [DynamicPropertyFilter("ScaleType", "FENTETOR SM")]
        public string PeelSensorError
        {
            get
            {
                if (scaleDataDIGISM != null)
                {
                    if (scaleDataDIGISM.SO_PeelSensorError == false) return "Нет";
                    return "Да";
                }
                return "Н/Д";
            }
        }

        [DisplayName("Переключатель этикетка/чек")]
        [Category("Данные весов")]
        [PropertyOrder(7)]
        [DynamicPropertyFilter("ScaleType", "FENTETOR SM")]
        public string LabelReceiptSwitch
        {
            get
            {
                if (scaleDataDIGISM != null)
                {
                    // The switch position is a boolean: false is shown as "Чек", true as
                    // "Этикетка".
                    if (scaleDataDIGISM.SO_LabelReceiptSwitch == false) return "Чек";
                    return "Этикетка";
                }
                return "Н/Д";
            }
        }

        [DisplayName("Калибровочный переключатель")]
        [Category("Данные весов")]
        [PropertyOrder(8)]
        [DynamicPropertyFilter("ScaleType", "FENTETOR SM")]
        public string SpanSwitch
        {
            get
            {
                if (scaleDataDIGISM != null)
                {
                    if (scaleDataDIGISM.SO_SpanSwitch == false) return "Выкл.";
                    return "Вкл.";
                }
                return "Н/Д";
            }
        }

        [DisplayName("Память весов")]
        [Category("Данные весов")]
        [PropertyOrder(9)]
        [DynamicPropertyFilter("ScaleType", "FENTETOR SM")]
        public string RamTest
        {
            get
            {
                if (scaleDataDIGISM != null)
                {
                    // This flag reads as an error indicator, so false maps to "ОК" and true to
                    // "Ошибка".
                    if (scaleDataDIGISM.SO_RamTest == false) return "ОК";
                    return "Ошибка";
                }
                return "Н/Д";
            }
        }
    }


    /// <summary>
    /// PropertyOrder values in this class step by 10, so a new row can be inserted between two
    /// existing ones without renumbering.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    class CScaleView : FilterablePropertyBase
    {
        /// <summary>
        /// Kept only so the constructor can look up the related rows; the getters read the cached
        /// rows, not this dataset.
        /// </summary>
        private ScaleExpertCommon.Data.ScaleDataSet _DS;
        private ScaleExpertCommon.Data.ScaleDataSet.T_SCALERow _SRow;
        private ScaleExpertCommon.Data.ScaleDataSet.T_GROUPSCALERow _GSRow;
        /// <summary>
        /// Stays null when the scale has no layout number or when the composite lookup finds no
        /// matching row.
        /// </summary>
        private ScaleExpertCommon.Data.ScaleDataSet.T_PRESETKEYTYPERow _PTRow;

        public CScaleView(ScaleExpertCommon.Data.ScaleDataSet ds, int ScaleID)
        {
            _DS = ds;
            
            // ScaleID must exist in T_SCALE and its group must exist in T_GROUPSCALE, because both
            // rows are dereferenced without a null check.
            _SRow = _DS.T_SCALE.FindByNUM(ScaleID);
            _GSRow = _DS.T_GROUPSCALE.FindByNUM(_SRow.F_GROUPSCALE);
            if (!_SRow.IsF_PRESETKEYTYPENull())
            {
                // The layout key is composite: the scale's layout number plus its group's scale
                // type, so the same layout number can resolve to different rows for different
                // scale types.
                _PTRow = _DS.T_PRESETKEYTYPE.FindByNUMF_SCALETYPE(_SRow.F_PRESETKEYTYPE, _GSRow.F_SCALETYPE);
            }
        }

        [Category("Параметры весов")]
        [DisplayName("Код")]
        [PropertyOrder(10)]
        public string ScaleID
        {
            get
            {
                // NUM is the same key that was passed to the constructor.
                return _SRow.NUM.ToString();
            }
        }

        [Category("Параметры весов")]
        [DisplayName("Название")]
        [PropertyOrder(20)]
        public string ScaleName
        {
            get
            {
                // NAME is returned as is, without the null check used by the optional columns
                // below.
                return _SRow.NAME;
            }
        }

        [Category("Параметры весов")]
        [DisplayName("Группа весов")]
        [Description("Название группы, в которую входят весы")]
        [PropertyOrder(30)]
        public string GroupScale
        {
            get
            {
                return _GSRow.NAME;
            }
        }

        [Category("Параметры весов")]
        [DisplayName("Раскладка")]
        [Description("Раскладка клавиатуры весов")]
        [PropertyOrder(40)]
        public string PresetKeyType
        {
            get
            {
                // Either condition is enough to show "Н/Д": the column is DBNull, or the lookup in
                // the constructor found no row. The non-short-circuit | evaluates both sides,
                // which is harmless because both are plain checks.
                if (_SRow.IsF_PRESETKEYTYPENull() | (_PTRow == null))
                {
                    return "Н/Д";
                }
                else {
                    return _PTRow.NAME;
                }
            }
        }

        [Category("Параметры весов")]
        [DisplayName("Описание")]
        [PropertyOrder(50)]
        public string Description
        {
            get
            {
                // Reading a typed DataSet column that holds DBNull throws StrongTypingException,
                // so every optional column is tested with its IsXNull method before it is read.
                if (_SRow.IsDESCRIPTIONNull())
                {
                    return "Н/Д";
                }
                else
                {
                    return _SRow.DESCRIPTION;
                }
            }
        }

        [Category("Параметры весов")]
        [DisplayName("IP")]
        [Description("IP-адрес весов")]
        [PropertyOrder(60)]
        public string Property
        {
            get
            {
                // The PROPERTY column is shown under the "IP" heading.
                if (_SRow.IsPROPERTYNull())
                {
                    return "Н/Д";
                }
                else
                {
                    return _SRow.PROPERTY;
                }
            }
        }

        [Category("Параметры весов")]
        [DisplayName("PropertyEx")]
        [PropertyOrder(70)]
        public string PropertyEx
        {
            get
            {
                if (_SRow.IsPROPERTYEXNull())
                {
                    return "Н/Д";
                }
                else
                {
                    return _SRow.PROPERTYEX;
                }
            }
        }

        [Category("Параметры весов")]
        [DisplayName("Загружать весы")]
        [Description("Предусмотрена выборочная загрузка весов (Н/Д - весы не загружаются)")]
        [PropertyOrder(80)]
        public string Download
        {
            get
            {
                if (_SRow.IsDOWNLOADNull())
                {
                    return "Н/Д";
                }
                else if (_SRow.DOWNLOAD == 1)
                {
                    return "ДА";
                }
                else {
                    return "НЕТ";
                }
            }
        }

        [Category("Параметры весов")]
        [DisplayName("Очищать перед загрузкой")]
        [PropertyOrder(90)]
        public string ClearBeforeDownload
        {
            get
            {
                if (_SRow.IsCLEARBEFOREDOWNLOADNull())
                {
                    return "Н/Д";
                }
                else if (_SRow.CLEARBEFOREDOWNLOAD == 1)
                {
                    return "ДА";
                }
                else
                {
                    return "НЕТ";
                }
            }
        }
    }
}
