/*
 * Imports products, product groups, ingredient lists and special messages from a Windows-1251,
 * semicolon-separated stream, where the first field of each line selects the record type. The
 * stream is read completely first: group lines register groups, PLU lines are turned into CPLU
 * objects through a column mapper, and ingredient and message lines fill lookup tables keyed by
 * ID. After reading, the ingredient and message IDs in the PLUs are replaced by their texts and
 * the scale keyboards are rebuilt with one key per group. The groups are then bound to the
 * selected group scale, or to all group scales when the number is zero or less, and the PLUs are
 * written. An optional XML configuration sets the mode, fonts, splitting and number handling, and
 * the default configuration is used when it cannot be loaded.
 */
using System.Collections.Generic;
using System.Data;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;
using System;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace ScaleExpert.FileImport.Custom
{
  public class CImportScaleCsv : CImportBase
  {
    /// <summary>
    /// This field is set only in LoadConfiguration, and the mapper callbacks read it, so Process
    /// loads the configuration before it reads the stream.
    /// </summary>
    private ImportConfig _config;

    private readonly CsvPluMapper _mapper;
    private readonly Stream _importConfigStream;
    /// <summary>
    /// A value of zero or less means that every group scale or scale takes part, and a positive
    /// value limits the import to that group scale.
    /// </summary>
    private readonly int _groupscaleNo = -1;

    /// <summary>
    /// Maps an ingredient ID to its lines, which are filled by type "2" records and read after the
    /// whole stream has been processed.
    /// </summary>
    private Dictionary<string, string[]> ingridients = new Dictionary<string, string[]>();
    /// <summary>
    /// Maps a special message ID to its text, which is filled by type "3" records.
    /// </summary>
    private Dictionary<string, string> specMessages = new Dictionary<string, string>();

    public CImportScaleCsv(Stream import, int groupscaleNo = -1, Stream importConfigStream = null) : base(import, new StreamReader(import, Encoding.GetEncoding(1251)))
    {
      _importConfigStream = importConfigStream;
      _groupscaleNo = groupscaleNo;
      // Each PLU row is mapped by column index. Column 9 keeps the ingredient ID and column 12
      // keeps the message ID, or "-1" when absent, and both are resolved later in
      // RelateIngridientsAndAdditionalMessages.
      _mapper = new CsvPluMapperBuilder()
        .AddPrototype(plu => 
        {
          plu.PackedDate = 0;
          plu.InputPackedTime = 0;
          plu.PackedTime = DateTime.ParseExact("00:00:00", "HH:mm:ss", CultureInfo.InvariantCulture);
          plu.BarcodeFlag = _config.BarcodePrefix.ToString();
          plu.def_IngredientFont = _config.Font.ToString();
        })
        .AddMapping(2, "f_GroupPLU")
        .AddMapping(3, new Action<CPLU, string>(SetName))          
        .AddMapping(4, "Name1")
        .AddMapping(5, "Name2")
        .AddMapping(6, new Action<CPLU, string>(SetPrice))        
        .AddMapping(7, "UsedByDate")        
        .AddMapping(8, new Action<CPLU, string>(SetPLU))        
        .AddMapping(9, "Ingredient")        
        .AddMapping(10, new Action<CPLU, string>( SetWeighted))        
        .AddMapping(11, new Action<CPLU, string>(SetContainerNo))
        .AddMapping(12, (p, s) => p.SpecMessage = s ?? "-1")
        .Build();
      
    }

    /// <summary>
    /// The steps run in order: user and reference, configuration, reading, text resolution, keys,
    /// groups, then the database. The keys and groups depend on the groupsAndNames entries
    /// collected while reading.
    /// </summary>
    public override bool Process(ErrorOccurance err)
    {
      _errorCallback = err;

      user = ScaleReference.GetUserByLogin("admin");
      pluReference = new CPLUReference();
      pluReference.Load(connection, user.UserID);

      LoadConfiguration();

      ProcessImportStream(_sr);
      // _allPluRows grows only on successful mapping, so a file with groups but no valid PLU rows
      // stops here and returns false.
      if (_allPluRows == 0)
      {
        _errorCallback?.Invoke("Не найдено объектов для загрузки в БД.");
        return false;
      }

      RelateIngridientsAndAdditionalMessages();
      RelateImagesAndPresetKeys();

      bool pluLoadResult;

      try
      {
        // A failure in group binding is reported, and the PLUs are still loaded afterwards.
        SetGropPluToGroupScale();
      }
      catch (Exception ex)
      {
        _errorCallback?.Invoke(ex.Message);
      }

      pluLoadResult = LoadPLUToDataBase();
      _errorCallback?.Invoke($"Загрузка данных в БД завершена {(pluLoadResult ? "успешно" : "с ошибкой")}. Записей PLU прочитанно: всего - {_allPluRows}.");
      return pluLoadResult;
    }

    private void LoadConfiguration()
    {
      if (_importConfigStream != null)
      {
        try
        {
          // A load failure is only reported, and _config stays null so that the default
          // configuration below applies.
          _config = ImportConfig.Load(_importConfigStream);
        }
        catch(Exception ex)
        {
          _errorCallback?.Invoke($"{ex.Message} при загрузке конфигурации импорта.");
        }
      }

      if (_config == null)
      {
        _errorCallback?.Invoke($"Не удалось загрузить файл конфигурации импорта. Будет использована конфигурация по умолчанию.");
        _config = ImportConfig.Default;
      }
      _errorCallback?.Invoke($"Текущая конфигурации импорта:\n{_config}");
    }

    private void RelateIngridientsAndAdditionalMessages()
    {
      foreach (var plu in _pluList)
      {
        // A PLU whose message ID has no entry in the table gets an empty message and font instead
        // of keeping the ID.
        if (specMessages.TryGetValue(plu.SpecMessage ?? "", out var spec))
        {
          plu.SpecMessage = spec;
          plu.def_SpecMessageFont = _config.Font.ToString();
        } else
        {
          plu.SpecMessage = "";
          plu.def_SpecMessageFont = "";
        }

        if (ingridients.TryGetValue(plu.Ingredient ?? "", out var sids))
        {
          // Each ingredient field becomes a line, with the font repeated once per line, so three
          // lines with font 14 give "14\n14\n14".
          plu.Ingredient = string.Join("\n", sids);
          plu.def_IngredientFont = string.Join("\n", Enumerable.Repeat(_config.Font, sids.Length));
        } else
        {
          plu.Ingredient = "";
          plu.def_IngredientFont = "";
        }
      }
    }

    private void ProcessImportStream(StreamReader input)
    {
      // This checks the base stream, and when it is empty nothing is read.
      if (_importFS.Length == 0)
      {
        _errorCallback?.Invoke("Входной поток не может имет нулевую длину.");
        return;        
      }
      while (!input.EndOfStream)
      {
        string record = input.ReadLine();        
        // Fields are trimmed, so padding around the separators does not reach the parsers.
        string[] row = record.Split(';').Select(s => s.Trim()).ToArray();

        if (row.Length > 1)
        {
          // Unknown record types are ignored silently, and lines without a separator are reported
          // as empty records.
          switch (row.First())
          {
            case "0":
              // Field 1 is the group ID and field 4 is the group name.
              if (!int.TryParse(row[1], out int idAndParent))
              {
                _errorCallback?.Invoke("Ошибка: Не удалось создать группу товаров, строка: \"" + record + "\"");
                break;
              }
              SetGroupForPlu(idAndParent, row[4]);
              break;

            case "1":
              // A row that fails to map is reported with its text and is not counted.
              if (_mapper.TryMap(row, out var plu, out var err))
              {
                _pluList.Add(plu);
                _applyPluRows++;
                _allPluRows++;
              }
              else
              {
                _errorCallback?.Invoke("Ошибка: \"" + err.Message + "\" при чтении записи товара, строка: \"" + record + "\"");
              }
              break;

            case "2":
              if (!TryReadIngridientLine(row))
              {
                _errorCallback?.Invoke("Ошибка: при чтении записи ингредиентов, строка: \"" + record + "\"");
              }
              break;

            case "3":
              if (!TryReadSpecMessageLine(row))
              {
                _errorCallback?.Invoke("Ошибка: при чтении записи спец.сообщений, строка: \"" + record + "\"");
              }
              break;

            default:
              break;
          }
        }
        else
          _errorCallback?.Invoke("Пустая запись.");
      }
    }

    private bool LoadPLUToDataBase()
    {
      bool success = false;
      int insertPluNum = 0;
      int updatePluNum = 0;
      int deletePluNum = 0;
      int skipPluNum = 0;

      _errorCallback?.Invoke("Загрузка товаров в БД.");

      try
      {

        // In Exclusive mode every PLU of the group scale that is missing from the import, as
        // decided by DefaultPLUComparer, is flagged for deletion and written back. ToList fixes
        // the set before any update.
        if (_config.Mode == ImportMode.Exclusive)
        {
          // пометить товары к удалению, удалить старые PLU, которых нет в таблице
          foreach (var pluImgLink in ScaleReference.GetAllPLUByGS(_groupscaleNo).Except(_pluList, new CPLU.DefaultPLUComparer()).ToList())
          {
            pluImgLink.DeleteFromImport = true;
            pluReference.UpdatePLU(pluImgLink, pluImgLink.PLUID, false, null, _errorCallback);
            success = setPLUIntoGSPLU(pluImgLink, ScaleReference, _errorCallback, _groupscaleNo);
          }
        }

        foreach (var plu in _pluList)
        {
          CPLU oldPlu = pluReference.GetPLUByID(plu.PLUID);

          // A deletion-flagged row for a PLU that is not in the database has nothing to delete, so
          // it is counted as skipped.
          if (plu.DeleteFromImport && oldPlu == null)
          {
            skipPluNum++;
            continue;
          }

          if (oldPlu != null)
          {
            // The stored image key and all ten image slots are carried over, so an import does not
            // drop the pictures of an existing PLU.
            plu.def_ImageKey = oldPlu.def_ImageKey;
            plu.def_Image1 = oldPlu.def_Image1;
            plu.def_Image2 = oldPlu.def_Image2;
            plu.def_Image3 = oldPlu.def_Image3;
            plu.def_Image4 = oldPlu.def_Image4;
            plu.def_Image5 = oldPlu.def_Image5;
            plu.def_Image6 = oldPlu.def_Image6;
            plu.def_Image7 = oldPlu.def_Image7;
            plu.def_Image8 = oldPlu.def_Image8;
            plu.def_Image9 = oldPlu.def_Image9;
            plu.def_Image10 = oldPlu.def_Image10;

            pluReference.UpdatePLU(plu, oldPlu.PLUID, false, null, _errorCallback);
            // A deletion-flagged existing PLU is written through UpdatePLU and counted both as
            // updated and as flagged.
            deletePluNum += plu.DeleteFromImport ? 1 : 0;
            updatePluNum++;
          }
          else
          {
            pluReference.InsertPLUWithID(plu, _errorCallback);
            insertPluNum++;
          }
          success = setPLUIntoGSPLU(plu, ScaleReference, _errorCallback, _groupscaleNo);
        }
        // The download flag is raised only after every PLU has been written.
        SetGS_PluDownload();
        _errorCallback?.Invoke($"Обновлено:{updatePluNum}; Вставлено:{insertPluNum}; Отмечено на удаление:{deletePluNum}; Пропущенно: {skipPluNum}; записей.");
        // success becomes true only when the whole loop finishes, and an exception leaves it false
        // even after earlier writes.
        success = true;
      }

      catch (Exception ex)
      {
        _errorCallback?.Invoke(ex.Message + "при загрузке в БД");
      }
      return success;
    }

    private void RelateImagesAndPresetKeys()
    {
      List<CKey> standardPresetKeys = new List<CKey>();

      // Key IDs run from 10001 in the order of groupsAndNames. Groups 5 and 7 give key 10001 with
      // image 105 and key 10002 with image 107, and image 100 + ID matches the import code
      // registered in TryInitPluGroup.
      int counter = 1;
      foreach (var gr in groupsAndNames)
      {
        var keyFront = new CKey();
        keyFront.f_Group = gr.Key;
        keyFront.f_Image = 100 + gr.Key;
        keyFront.KeyID = 10000 + counter;
        counter++;
        standardPresetKeys.Add(keyFront);
      }
      try
      {
        foreach (ScaleDataSet.T_SCALERow scl in ScaleReference.DataSet.T_SCALE)
        {
          if (_groupscaleNo <= 0 || scl.F_GROUPSCALE == _groupscaleNo)
          {
            // The keys of each affected scale are replaced by the group keys, and scales in other
            // group scales keep their layout.
            ScaleReference.DeleteKeysByScaleID(scl.NUM);
            foreach (CKey key in standardPresetKeys)
            {
              key.f_Scale = scl.NUM;
              ScaleReference.InsertKey(key);
            }
          }
        }
        ScaleReference.UpdateKeys();
      }
      catch (Exception ex)
      {
        _errorCallback?.Invoke(ex.Message + " при создании раскладки клавиатуры");
      }
    }

    private void SetGropPluToGroupScale()
    {
      try
      {
        foreach (ScaleDataSet.T_GROUPSCALERow gs_row in ScaleReference.DataSet.T_GROUPSCALE)
        {
          if (_groupscaleNo <= 0 || gs_row.NUM == _groupscaleNo)
          {
            CGroupScale groupScale = ScaleReference.GetGroupScaleByID(gs_row.NUM, false);
            CDepart depart = ScaleReference.GetDepartByIDAndGroupScale(1, groupScale.GroupScaleID);
            if (depart == null)
            {
              depart = new CDepart();
              depart.DepartID = 1;
              depart.f_GroupScale = groupScale.GroupScaleID;
              depart.Name = "Основной";
              ScaleReference.InsertDepartWithID(depart);
            }
            ScaleReference.UpdateDepart();

            ScaleReference.UpdateGroupPLUAll();

            // Only groups registered during this import are bound, and other group PLU rows are
            // left unchanged.
            foreach (ScaleDataSet.T_GROUPPLURow row in ScaleReference.DataSet.T_GROUPPLU.Where(row => groupsAndNames.ContainsKey(row.NUM)))
            {
              CGroup group = ScaleReference.GetGroupByIDAndGroupScale(row.NUM, groupScale.GroupScaleID);
              if (group == null)
              {
                group = new CGroup();
                group.f_Depart = 1;
                group.f_GroupScale = groupScale.GroupScaleID;
                group.GroupID = row.NUM;
                group.Name = row.NAME;
                ScaleReference.InsertGroupWithID(group);
              }
              else
              {
                group.f_Depart = 1;
                group.f_GroupScale = groupScale.GroupScaleID;
                group.GroupID = row.NUM;
                group.Name = row.NAME;
                ScaleReference.UpdateGroup(group, row.NUM);
              }
            }
          }
        }
        // Departments are flushed on every pass, and groups and group scales are flushed once
        // here.
        ScaleReference.UpdateGroup();
        ScaleReference.UpdateGroupScale();
      }

      catch (Exception ex)
      {
        _errorCallback?.Invoke(ex.Message + " в привязке групп к весам ");
      }
    }

    private void SetGS_PluDownload()
    {
      foreach (ScaleDataSet.T_GROUPSCALERow gs_row in ScaleReference.DataSet.T_GROUPSCALE)
      {
        if (_groupscaleNo <= 0 || gs_row.NUM == _groupscaleNo)
        {
          ScaleReference.UpdateGS_PLUSetDownload(true, gs_row.NUM);
        }
      }
    }

    public bool TryInitPluGroup(int groupId, string name)
    {
      bool success = false;
      try
      {
        CGroupPLU groupPlu;
        // A new group gets an image key equal to its ID and an import code of 100 + ID, so group 5
        // gets code 105 mapped to "5".
        if (!pluReference.IsGroupPLUExists(groupId))
        {
          groupPlu = new CGroupPLU();
          groupPlu.GroupPLUID = groupId;
          groupPlu.Def_ImageKey = groupId;
          groupPlu.Name = name;

          CUser defaultUser = ScaleReference.GetUserByLogin("admin");
          // Without the admin user, no group is created and false is returned.
          if (defaultUser == null)
          {
            _errorCallback?.Invoke("Ошибка! Пользователь по-умолчанию не найден.");
            return success;
          }

          pluReference.InsertGroupPLUWithID(groupPlu, defaultUser, _errorCallback);
          ScaleReference.InsertImportCode(100 + groupId, groupId.ToString());
        }
        else
        {
          groupPlu = pluReference.GetGroupPLUByID(groupId);
        }
        
        success = groupPlu != null;
        
        if (success)
        {
          // Add throws when the ID is already registered, and the catch below reports this and
          // returns false.
          groupsAndNames.Add(groupId, name);            
        }
           
      }
      catch (Exception ex)
      {
        _errorCallback?.Invoke("Ошибка: \"" + ex.Message + "\", при создании группы.");
        success = false;
      }
      return success;
    }

    public bool TryReadIngridientLine(string[] record)
    {
      // The row needs a type, an ID and at least one ingredient field.
      if (record == null || record.Length < 3)
        return false;

      // A duplicate key is rejected, so the caller reports the row.
      if (ingridients.ContainsKey(record[1]))
        return false;
      // Every field after the ID becomes a separate ingredient line.
      ingridients.Add(record[1], record.Skip(2).ToArray());
      return true;
    }

    public bool TryReadSpecMessageLine(string[] record)
    {
      if (record == null || record.Length < 3)
        return false;

      if (specMessages.ContainsKey(record[1]))
        return false;
      // The fields after the ID are joined with spaces, so "3;7;Keep;cold" is stored under "7" as
      // "Keep cold".
      specMessages.Add(record[1], string.Join(" ", record.Skip(2)));
      return true;
    }

    protected virtual void SetContainerNo(CPLU plu, string str)
    {
      // With container numbers enabled, an empty value flags deletion only in Exclusive mode. A
      // nonzero number is stored, while zero or non-numeric text changes nothing.
      if (_config.UseContainerNumber)
      {
        if (string.IsNullOrEmpty(str))
        {
          if (_config.Mode == ImportMode.Exclusive)
            plu.DeleteFromImport = true;
        }
        else
        {
          if (int.TryParse(str, out var cnt))
          {
            if (cnt != 0)
              plu.container_No = cnt;
          }
        }
      }
      else
      {
        // With container numbers disabled, the column only decides deletion: empty or "0" flags
        // the PLU, and any other value keeps it.
        if (string.IsNullOrEmpty(str) || (int.TryParse(str, out int cn) && cn == 0))
          plu.DeleteFromImport = true;
      }
    }

    private void SetPLU(CPLU plu, string str)
    {
      // With EANLength 5, "123" becomes "00123" for the EAN, while the PLU ID is still 123.
      if (_config.EANLength > 0)
        str = str.PadLeft(_config.EANLength, '0');

      plu.EAN = str;
      // int.Parse throws on non-digit text or on values beyond the Int32 range.
      plu.def_PLU = plu.PLUID = int.Parse(str);
      // PLU 123 gets the default image key 1000123, which LoadPLUToDataBase replaces for PLUs that
      // already exist.
      plu.def_ImageKey = 1000000 + plu.PLUID;
    }

    private void SetWeighted(CPLU plu, string str)
    {
      // The column holds the inverse of the weighed flag, so "1" gives 0 and "0" gives 1.
      plu.Weighed = 1 - int.Parse(str);
    }

    private void SetName(CPLU plu, string str)
    {
      // The name is cut into lines of SplitBy characters with one font entry per line. A
      // 25-character name with SplitBy 10 gives lines of 10, 10 and 5 characters.
      var res = SplitStringIntoStringArray(str, _config.SplitBy);

      plu.Name = string.Join("\n", res);
      plu.def_Font = string.Join("\n", Enumerable.Repeat(_config.Font, res.Length));
    }

    private void SetPrice(CPLU plu, string str)
    {
      // The price is parsed with the ru-RU culture, so a comma is the decimal separator and
      // "0012,50" gives 12.50. A value that fails to parse leaves the price at 0.
      decimal.TryParse(str.TrimStart('0'), NumberStyles.Any, new CultureInfo("ru-RU"), out var tmpPrice);

      plu.Price = tmpPrice;
    }

    private string[] SplitStringIntoStringArray(string text, int splitLength)
    {
      // An empty or null text gives one empty line, so the name and font each still get one entry.
      if (string.IsNullOrEmpty(text))
        return new string[1] { "" };

      List<string> output = new List<string>();

      int iterateBy = splitLength;
      for (int i = 0; i < text.Length; i+= iterateBy)
      {
        // The last chunk takes whatever remains, so it can be shorter than splitLength.
        output.Add(text.Substring(i, Math.Min(iterateBy, text.Length - i)));
      }

      return output.ToArray();
    }
  }

  public class CImportScaleCsvBrameDor : CImportScaleCsv
  {
    public CImportScaleCsvBrameDor(Stream import, int groupNo, Stream importConfiguration) : base(import, groupNo, importConfiguration)
    {

    }
    protected override void SetContainerNo(CPLU plu, string str)
    {
      // The container column is always required here, whatever the configuration: an empty,
      // non-numeric or zero value flags the PLU for deletion.
      if (string.IsNullOrEmpty(str) || !int.TryParse(str, out var cnt) || cnt == 0)
      {
        plu.DeleteFromImport = true;
        return;
      }

      plu.container_No = cnt;
    }
  }
}
