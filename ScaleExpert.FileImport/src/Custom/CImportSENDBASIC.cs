/*
 * Imports PLU (product) records from a UTF-8 text stream with one pipe-separated record per line
 * into the scale database. Process reads every line, turns each one into a CPLU and collects it in
 * _pluList. It then makes sure that each group scale has department 1 and a copy of every PLU
 * group, and finally inserts or updates each collected PLU and binds it to the group scales. A
 * line that fails to parse is reported through the error callback and dropped, and the rest of the
 * import continues.
 */
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace ScaleExpert.FileImport.Custom
{
  public class CImportSENDBASIC : CImportBase
  {
    /// <summary>
    /// The stream is read as UTF-8, and the same stream is passed to the base class so that its
    /// length can be checked in Process.
    /// </summary>
    public CImportSENDBASIC(Stream importFS) : base(importFS, new StreamReader(importFS, Encoding.UTF8))
    {
    }

    public override bool Process(ErrorOccurance errorCallBack)
    {
      bool success = false;

      _errorCallback = errorCallBack;

      // An empty stream is rejected before anything is loaded, and Process then returns false.
      if (_importFS.Length == 0)
      {
        _errorCallback.Invoke("Ошибка! Входной поток не может иметь нулевую длину!");
        return success;
      }

      // The admin user's PLU reference is loaded before parsing because LoadPLUToDataBase uses
      // pluReference to decide between update and insert.
      user = ScaleReference.GetUserByLogin("admin");
      pluReference = new CPLUReference();
      pluReference.Load(connection, user.UserID);

      while (!_sr.EndOfStream)
      {
        string record = _sr.ReadLine();
        // _allPluRows counts every line read, including lines that fail, while _applyPluRows
        // counts only the lines that were added to _pluList.
        _allPluRows++;
        try
        {
          CPLU csvPLU = GetPLUFromString(record);
          if (csvPLU == null)
            continue;

          _pluList.Add(csvPLU);
          _applyPluRows++;
        }
        catch (Exception e)
        {
          // A parse error drops only this line, and reading goes on with the next one.
          _errorCallback.Invoke(e.Message + " при парсинге PLU");
        }
      }

      // Groups are bound to the scales before the PLUs are written.
      SetGropPluToGroupScale();

      if ((success = LoadPLUToDataBase()) == true) _errorCallback.Invoke("Загрузка данных в БД завершена успешно!");
      return success;
    }

    private CPLU GetPLUFromString(string record)
    {
      string[] strPLU = record.Split('|');
      // A record must split into exactly 38 or 39 fields, otherwise the exception is caught in
      // Process and the line is skipped.
      if (strPLU.Length > 39 || strPLU.Length < 38)
        throw new Exception(record + " имеет не правильный размер");

      CPLU pLU = new CPLU();
      pLU.def_Font = "14";
      pLU.f_GroupPLU = SetGroupForPlu(1);
      pLU.def_PLU = int.Parse(strPLU[2]);
      pLU.PLUID = int.Parse(strPLU[1]);
      // Field 5 is split into two parts: the character at index 0 is dropped, characters 1 and 2
      // become the barcode flag, and the rest becomes the EAN. A field shorter than 3 characters
      // throws here.
      pLU.BarcodeFlag = strPLU[5].Substring(1, 2);
      pLU.EAN = strPLU[5].Substring(3);
      // The price is stored in hundredths and parsed with the invariant culture, so "12345" gives
      // 123.45.
      pLU.Price = Convert.ToDecimal(strPLU[6], NumberFormatInfo.InvariantInfo) / 100;
      pLU.Name = strPLU[25];
      // The field holds the inverse of the weighed flag, so "1" gives 0 and "0" gives 1.
      pLU.Weighed = 1 - int.Parse(strPLU[20]);
      pLU.PackedDate = 0;
      pLU.InputPackedTime = 0;
      pLU.PackedTime = DateTime.ParseExact("00:00:00", "HH:mm:ss", CultureInfo.InvariantCulture);
      pLU.UsedByDate = int.Parse(strPLU[11]);
      // The default image key is offset from the PLU ID, so PLU 42 gets key 1000042.
      // LoadPLUToDataBase replaces this key for a PLU that already exists.
      pLU.def_ImageKey = pLU.PLUID + 1000000;
      // A first field of "1" flags the PLU for deletion, but the PLU is still written like any
      // other record.
      if (strPLU[0] == "1")
        pLU.DeleteFromImport = true;
      return pLU;
    }

    private bool LoadPLUToDataBase()
    {
      bool success = false;
      int insertPluNum = 0;
      int updatePluNum = 0;

      _errorCallback.Invoke("Загрузка товаров в БД.");

      try
      {
        foreach (var plu in _pluList)
        {
          CPLU oldPlu = pluReference.GetPLUByID(plu.PLUID);
          if (oldPlu != null)
          {
            // An existing PLU keeps its stored image key, so the offset key computed during
            // parsing applies only to new PLUs.
            plu.def_ImageKey = oldPlu.def_ImageKey;

            pluReference.UpdatePLU(plu, oldPlu.PLUID, false, null, _errorCallback);
            updatePluNum++;
          }
          else
          {
            pluReference.InsertPLUWithID(plu, _errorCallback);
            insertPluNum++;
          }
          // success is overwritten on every pass and then forced to true after the loop. The
          // method returns false only when an exception aborts the loop, and PLUs processed before
          // that exception stay written.
          success = setPLUIntoGSPLU(plu, ScaleReference, _errorCallback, -1);
        }

        _errorCallback.Invoke($"Обновлено:{updatePluNum}; Вставлено:{insertPluNum}; записей.");
        success = true;
      }
      catch (Exception e)
      {
        _errorCallback.Invoke(e.Message + "при загрузке в БД");
      }
      return success;
    }

    private void SetGropPluToGroupScale()
    {
      try
      {
        // Each group scale in the dataset gets department 1 and a copy of every group PLU row.
        foreach (ScaleDataSet.T_GROUPSCALERow gs_row in ScaleReference.DataSet.T_GROUPSCALE)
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
          // The department changes are flushed on every pass, but group and group scale changes
          // are flushed only once after the loop.
          ScaleReference.UpdateDepart();

          // The group PLU table is reloaded so that the inner loop sees the current rows.
          ScaleReference.UpdateGroupPLUAll();

          foreach (ScaleDataSet.T_GROUPPLURow row in ScaleReference.DataSet.T_GROUPPLU)
          {
            // The group keeps the PLU group's ID and name, and it is created when missing and
            // updated otherwise.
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
        ScaleReference.UpdateGroup();
        ScaleReference.UpdateGroupScale();
      }

      catch (Exception e)
      {
        // Errors are reported and not rethrown, so Process goes on to load the PLUs even when
        // group binding failed.
        _errorCallback.Invoke(e.Message + " в привязке групп к весам ");
      }
    }

    /// <summary>
    /// Raises the download flag for every group scale.
    /// </summary>
    private void SetGS_PluDownload()
    {
      foreach (ScaleDataSet.T_GROUPSCALERow gs_row in ScaleReference.DataSet.T_GROUPSCALE)
      {
        ScaleReference.UpdateGS_PLUSetDownload(true, gs_row.NUM);
      }
    }
    /// <summary>
    /// Rebuilds the keyboard layout of every scale with one key per PLU in the reloaded PLU table.
    /// </summary>
    private bool RelateImagesAndPresetKeys()
    {
      List<CKey> standardPresetKeys = new List<CKey>();
      ScaleReference.UpdatePLUAll();
      foreach (ScaleDataSet.T_PLURow plu in ScaleReference.DataSet.T_PLU)
      {
        CKey keyImg1 = new CKey();
        keyImg1.f_GS_PLU = plu.NUM;
        // A PLU without a default image key still gets a key, but its image and key ID are left
        // unset.
        if (!plu.IsDEF_IMAGEKEYNull())
        {
          keyImg1.f_Image = plu.DEF_IMAGEKEY;
          keyImg1.KeyID = plu.DEF_IMAGEKEY;
        }
        standardPresetKeys.Add(keyImg1);
      }
      try
      {
        foreach (ScaleDataSet.T_SCALERow scl in ScaleReference.DataSet.T_SCALE)
        {
          // The existing keys of a scale are deleted before the shared key list is inserted, and
          // the changes are flushed once at the end.
          ScaleReference.DeleteKeysByScaleID(scl.NUM);
          foreach (CKey key in standardPresetKeys)
          {
            key.f_Scale = scl.NUM;
            ScaleReference.InsertKey(key);
          }
        }
        ScaleReference.UpdateKeys();
      }
      catch (Exception e)
      {
        _errorCallback.Invoke(e.Message + " при создании раскладки клавиатуры");
        return false;
      }

      return true;
    }
  }
}
