using System.Collections.Generic;
using System.ComponentModel;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Schnittstelle für Datenkapselung der View
    /// </summary>
    public interface IVmViConfiguration
    {
        /// <summary>
        /// Ereignis welches ausgelöst wird, wenn es einen Wechsel
        /// zwischen Daten zu Übernehmen / was zu Übernehmen vorhanden ist.
        /// </summary>
        event Data2CommitExistEventHandler Data2CommitExistChange;

        /// <summary>
        /// Aktuell veränderte (geändert, hinzugefügt, gelöscht ...) <i>ConfigurationElements</i> *Verwaltung intern
        /// mittels Dictionary , optimal wäre Liste.*
        /// Hilfreich um Änderungen abspeichern zu können.
        /// Zusätzlich kann auch bei Beendigung des Views abgefragt werden ob
        /// Änderungen vorhanden sind.
        /// </summary>
        IDictionary<int, IChangedConfigElement> ChangedElements { get; }

        /// <summary>
        /// Referenz zur Schnittstelle des Controllers
        /// </summary>
        ICoConfiguration Controller { get; set; }

        /// <summary>
        /// Liste mit aktuellen Konfigurationselementen, welche im Grid
        /// angezeigt werden.
        /// </summary>
        /// <returns></returns>
        IBindingList GetConfigurationElementList();

        /// <summary>
        /// Fügt eine Konfiguration für ein Meßkanal hinzu
        /// </summary>
        /// <param name="aElement2Add">Neuzufügender Konfigurationselement</param>
        /// <returns>true wenn Hinzufügen erfolgreich</returns>
        bool AddConfigElement(IConfigElement aElement2Add);

        /// <summary>
        /// Änderungen in die Kanalkonfiguration übernehmen *persistieren erst nach expliziten
        /// Aufruf von commitChanges2Config()*
        /// </summary>
        void CommitChanges2Config();

        /// <summary>
        /// Löschen eines Konfigurationselements
        /// </summary>
        /// <param name="aConfigElementName">String welcher das Konfigurationselement eindeutig
        /// Bezeichnet.</param>
        /// <param name="aRowHandle">Id der aktuellen Datensätze und GridRows.</param>
        /// <returns>true wenn Konfigurationselement gelöscht werden kann.</returns>
        bool DeleteConfigElement(string aConfigElementName, int aRowHandle);

        /// <summary>
        /// Änderungen rückgängig machen
        /// </summary>
        void RevertChanges();

        /// <summary>
        /// Gültigkeitsprüfung des Elements für Hinzufügen, wenn Element kein Währungselement
        /// ist wird es direkt hinzugefügt.
        /// </summary>
        /// <param name="aConfigElement"></param>
        /// <param name="aRowHandle"></param>
        /// <returns>true wenn einfügen ohne Problem</returns>
        bool ValidateOnAdd(IConfigElement aConfigElement, int aRowHandle);

        /// <summary>
        /// Gültigkeitsprüfung der Eingabe
        /// </summary>
        /// <param name="aElement2Change"></param>
        /// <param name="aRowHandle"></param>
        /// <returns>true wenn Änderung erfolgreich</returns>
        bool ValidateOnChange(IConfigElement aElement2Change, int aRowHandle);


        /// <summary>
        /// <para><i>ConfigurationElement</i> anhand der Element-ID holen.</para>
        /// </summary>
        /// <param name="aConfigName">ConfigurationElement-Element-ID</param>
        /// <returns>passendes ConfigElement (null wenn ConfigElement=null oder ID-ungültig)</returns>
        IConfigElement GetConfigElement(string aConfigName);
    }
}
