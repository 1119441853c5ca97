/*
 * Creates an accrual note through the cdn_api session calls and fills it from an
 * AxcAccrualNoteDocument. ProcessAddNote validates the input, resolves the customer, optional
 * payer, note definition and symbol list from the database, adds the header with XLDodajNote,
 * copies the returned GID into the document, saves header attributes and Description2, adds each
 * item with its attributes and ends with XLZamknijNote. The note id and info object come back by
 * reference so that AddAccuralNote can call XLKasujNote for a note that was added but failed
 * later.
 */
using SolleVik.Database;
using EvraNix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolleVik
{
  public class AxcAccuralNoteService
  {
    /// <summary>
    /// Odstawowa metoda dodawania noty memoriałowej
    /// </summary>
    public static void AddAccuralNote(AxcAccrualNoteDocument note)
    {
      int xlNoteId = 0;
      cdn_api.XLNotaInfo_20251 xlNoteInfo = null;

      try
      {
        ProcessAddNote(note, ref xlNoteId, ref xlNoteInfo);
      }
      catch
      {
        // XLKasujNote is called only once XLDodajNote has produced a positive id and the info
        // object exists; failures before the header is added leave nothing to pass.
        if (xlNoteId > 0 && xlNoteInfo != null)
        {
          int xlNoteResultKasuj = cdn_api.cdn_api.XLKasujNote(AxcService.SessionId, ref xlNoteId, xlNoteInfo);
          AxcExceptionService.Validate(SolleVik.ValidateFuntions.KasujNote, xlNoteResultKasuj);
        }
        // The original exception is rethrown with its stack trace after the cleanup call.
        throw;
      }
    }

    private static void ProcessAddNote(AxcAccrualNoteDocument note, ref int noteXlId, ref cdn_api.XLNotaInfo_20251 noteInfo)
    {
      // Reset first so a failed validation never leaves a stale info object for the cleanup
      // branch.
      noteInfo = null;

      if (note == null)
        return;

      if (string.IsNullOrWhiteSpace(note.DefinitionCode))
        throw new Exception("Nie podano kodu definicji noty memoriałowej");

      if (string.IsNullOrWhiteSpace(note.CustomerCode))
        throw new Exception("Nie podano kodu kontrahenta");


      // A null item list throws, but an empty list passes and the note is added and closed without
      // items.
      if (note.DocumentItems != null)
      {
        if (note.DocumentItems.Any(i => string.IsNullOrWhiteSpace(i.SymbolDefinitionCode)))
          throw new Exception("Pozycje noty memoriałowej muszą mieć przypisany kod definicji symbolu");
      }
      else
      {
        throw new Exception("Nota memoriałowa musi posiadać przynajmniej jeden element");
      }

      KntKarty customer = null;
      KntKarty customerPayer = null;
      MemDokNag noteDefinition = null;
      List<MemSymbole> symbols = new List<MemSymbole>();

      // All lookups use one context that is closed before any API call.
      using (var db = AxcDatabaseService.GetXLDataBase(true))
      {
        // Zasadnicze definicje
        customer = db.KntKarties.FirstOrDefault(k => k.Knt_Akronim == note.CustomerCode);
        if (customer == null)
          throw new Exception(string.Format("Nie znaleziono kontrahenta o kodzie: '{0}'", note.CustomerCode));

        if (!string.IsNullOrWhiteSpace(note.CustomerPayerCode))
        {
          customerPayer = db.KntKarties.FirstOrDefault(k => k.Knt_Akronim == note.CustomerPayerCode);
          if (customerPayer == null)
            throw new Exception(string.Format("Nie znaleziono kontrahenta płatnika o kodzie: '{0}'", note.CustomerPayerCode));
        }


        noteDefinition = db.MemDokNags.FirstOrDefault(nd => nd.MDN_Kod == note.DefinitionCode);
        if (noteDefinition == null)
          throw new Exception(string.Format("Nie znaleziono definicji noty memoriałowej o kodzie: '{0}'", note.DefinitionCode));

        // The whole symbol table is loaded once so item symbols are matched in memory.
        symbols = db.MemSymboles.ToList();
      }

      // Dodawanie noty
      cdn_api.XLNotaInfo_20251 xlNota = new cdn_api.XLNotaInfo_20251();
      // Set before XLDodajNote so the cleanup in AddAccuralNote can pass this same object to
      // XLKasujNote.
      noteInfo = xlNota;


      xlNota.Wersja = AxcService.APIVersion;
      if (note.DateAdded != null)
        xlNota.DataWprow = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(note.DateAdded.Value);

      if (note.DocumentDate != null)
        xlNota.DataDok = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(note.DocumentDate.Value);

      if (note.OperationDate != null)
        xlNota.DataOper = AxcDateTimeService.GetClarionDateTime_1800_12_28_day(note.OperationDate.Value);

      if (note.Description != null)
        xlNota.Tresc = note.Description;

      if (note.DocumentNumber != null)
        xlNota.NumerDokumentu = note.DocumentNumber;

      //Kontrahenci, sns...
      xlNota.MDNFirma = noteDefinition.MDN_GIDFirma.Value;
      // These nullable columns are read with .Value, so a definition or customer row with a null
      // part throws InvalidOperationException here.
      xlNota.MDNLp = noteDefinition.MDN_GIDLp.Value;
      xlNota.MDNNumer = noteDefinition.MDN_GIDNumer;
      xlNota.MDNTyp = noteDefinition.MDN_Typ.Value;

      xlNota.GIDTyp = note.Gid.GIDTyp;

      xlNota.KNTFirma = customer.Knt_GIDFirma.Value;
      xlNota.KNTLp = customer.Knt_GIDLp.Value;
      xlNota.KNTNumer = customer.Knt_GIDNumer;
      xlNota.KNTTyp = customer.Knt_GIDTyp.Value;

      if (customerPayer != null)
      {
        xlNota.KNPFirma = customerPayer.Knt_GIDFirma.Value;
        xlNota.KNPLp = customerPayer.Knt_GIDLp.Value;
        xlNota.KNPNumer = customerPayer.Knt_GIDNumer;
        xlNota.KNPTyp = customerPayer.Knt_GIDTyp.Value;
      }


      // The call sets noteXlId through ref and fills the GID fields of xlNota, which the code
      // reads back right after.
      int xlNoteResult = cdn_api.cdn_api.XLDodajNote(AxcService.SessionId, ref noteXlId, xlNota);
      AxcExceptionService.Validate(ValidateFuntions.DodajNote, xlNoteResult);

      //Identyfikator noty
      note.Gid.GIDNumer = xlNota.GIDNumer;
      note.Gid.GIDLp = (short)xlNota.GIDLp;
      note.Gid.GIDTyp = (short)xlNota.GIDTyp;
      note.Gid.GIDFirma = xlNota.GIDFirma;


      // Atrybuty noty
      if (note.Attributes != null)
      {
        foreach (var attr in note.Attributes)
        {
          attr.ObjectGID.GIDFirma = note.Gid.GIDFirma;
          attr.ObjectGID.GIDLp = note.Gid.GIDLp;
          attr.ObjectGID.GIDNumer = note.Gid.GIDNumer;
          attr.ObjectGID.GIDTyp = note.Gid.GIDTyp;

          AxcAttributeService.Save(attr);
        }
      }

      // Dodanie uwag na podstawie <MEM_Nag.MEN_Uwagi>
      if (!string.IsNullOrWhiteSpace(note.Description2))
      {
        // Description2 is written straight to the header row, found by all four GID parts; a
        // missing row throws, so the caller runs its cleanup.
        using (var db = AxcDatabaseService.GetXLDataBase(false))
        {
          var xlNoteDoc = db.MemNags.Where(n => n.MEN_GIDTyp == xlNota.GIDTyp && n.MEN_GIDFirma == xlNota.GIDFirma && n.MEN_GIDLp == xlNota.GIDLp && n.MEN_GIDNumer == xlNota.GIDNumer).FirstOrDefault();
          if (xlNoteDoc == null)
            throw new Exception("Nie znaleziono noty do aktualizacji opisu.");

          xlNoteDoc.MEN_Uwagi = note.Description2;
          db.SubmitChanges();
        }
      }


      //Pozycje noty
      int noteItemNo = 0;
      // Items are added in list order and noteItemNo counts from 1, so the first item's attributes
      // get GIDLp 1 and the second's 2.
      foreach (var noteItem in note.DocumentItems)
      {
        noteItemNo++;
        cdn_api.XLPozycjaNotyInfo_20251 xlNoteItem = new cdn_api.XLPozycjaNotyInfo_20251();
        xlNoteItem.Wersja = AxcService.APIVersion;
        // decimal.ToString() uses the current culture, so the decimal separator sent depends on
        // the thread's culture.
        xlNoteItem.Kwota = noteItem.Amount.ToString();
        xlNoteItem.Opis = noteItem.Description;

        // An unknown symbol code throws after the header and earlier items exist, so the caller
        // runs its cleanup.
        var symbol = symbols.FirstOrDefault(sd => sd.MES_Symbol == noteItem.SymbolDefinitionCode);
        if (symbol == null)
          throw new Exception(string.Format("Nie znaleziono definicji symbolu noty: '{0}'", noteItem.SymbolDefinitionCode));
        xlNoteItem.SymbolID = symbol.MES_SymbolID;

        int noteItemResult = cdn_api.cdn_api.XLDodajPozycjeNoty(AxcService.SessionId, ref noteXlId, xlNoteItem);
        AxcExceptionService.Validate(ValidateFuntions.DodajPozycjeNoty, noteItemResult);

        //Atrybuty
        if (noteItem.Attriubutes != null)
        {
          foreach (var attr in noteItem.Attriubutes)
          {
            attr.ObjectGID.GIDFirma = note.Gid.GIDFirma;
            attr.ObjectGID.GIDLp = (short)noteItemNo;
            attr.ObjectGID.GIDNumer = note.Gid.GIDNumer;
            attr.ObjectGID.GIDTyp = note.Gid.GIDTyp;

            AxcAttributeService.Save(attr);
          }
        }

      }

      // Zamykanie noty
      int xlNoteResultZamknij = cdn_api.cdn_api.XLZamknijNote(AxcService.SessionId, ref noteXlId, xlNota);
      // XLZamknijNote runs only after every item succeeded; a failure here also reaches the
      // cleanup in AddAccuralNote.
      AxcExceptionService.Validate(ValidateFuntions.ZamknijNote, xlNoteResultZamknij);

    }


  }
}
