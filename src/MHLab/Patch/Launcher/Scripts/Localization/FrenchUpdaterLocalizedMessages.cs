/*
 * Supplies the French wording for each message that IUpdaterLocalizedMessages asks for, each as an
 * expression-bodied property returning a literal. Texts containing {0} or {1} are composite-format
 * templates, so the code that formats them must pass at least as many arguments as the highest
 * index used. Texts without braces are shown as they are.
 */
using MHLab.Patch.Core.Client.Localization;

namespace MHLab.Patch.Launcher.Scripts.Localization
{
    /// <summary>
    /// Each message is a constant string, so this class holds no state.
    /// </summary>
    public sealed class FrenchUpdaterLocalizedMessages : IUpdaterLocalizedMessages
    {
        /// <summary>
        /// Takes two arguments placed around "à", so the patch range reads from the first value to
        /// the second. The decompression message uses the same order.
        /// </summary>
        public string UpdateDownloadingArchive => "Téléchargement du patch {0} à {1}...";
        /// <summary>
        /// Unlike the other patch messages, this one joins the two values with an underscore
        /// instead of "à".
        /// </summary>
        public string UpdateDownloadedArchive => "Archive téléchargée du patch {0}_{1}.";
        public string UpdateDecompressingArchive => "Décompression du patch {0} à {1}...";
        public string UpdateDecompressedArchive => "Patch {0} à {1} décompressé.";
        public string UpdateUnchangedFile => "Fichier non modifié : {0}";
        public string UpdateProcessingNewFile => "Ajout d'un nouveau fichier en cours: {0}";
        public string UpdateProcessedNewFile => "Fichier {0} ajouté";
        public string UpdateProcessingDeletedFile => "Suppression du fichier {0}";
        public string UpdateProcessedDeletedFile => "Fichier supprimé : {0}";
        public string UpdateProcessingUpdatedFile => "Mise à jour du fichier {0}";
        public string UpdateProcessedUpdatedFile => "Fichier {0} mis à jour";
        public string UpdateProcessingChangedAttributesFile => "Correction des attributs du fichier {0}";
        public string UpdateProcessedChangedAttributesFile => "Attributs du fichier {0} corrigés";
        public string UpdateCheckedFile => "{0} vérifié";
        /// <summary>
        /// Same text as UpdateProcessedChangedAttributesFile, so the two events cannot be told
        /// apart from the message alone.
        /// </summary>
        public string UpdateFixedAttributes => "Attributs du fichier {0} corrigés";
        public string UpdateFixedMetadata => "Métadonnées du fichier {0} corrigées";
        public string UpdateDownloadingFile => "Téléchargement de {0}";
        public string UpdateRepairedFile => "Fichier {0} réparé";
        /// <summary>
        /// The network, server and log messages take no arguments. The log message is worded as a
        /// question that asks whether to continue.
        /// </summary>
        public string NotAvailableNetwork => "Le réseau n'est pas disponible ou la connection est inexistante/faible... Vérifiez votre connection à internet !";
        public string NotAvailableServers => "Les serveurs ne répondent pas... Attendez quelques minutes puis réessayez !";
        public string LogsFileNotWritable => "Impossible d'écrire les fichiers de logs. Le launcher ne possède probablement pas les privilèges suffisants. Continuer quand même ?";
        public string UpdateProcessProgressing => "Processus de mise à jour en cours";
        public string UpdateProcessCompleted => "Mise à jour réussie !";
        public string UpdateProcessFailed => "Mise à jour échouée";
        public string UpdateRestartNeeded => "Un redémarrage du programme est nécessaire !";
    }
}
